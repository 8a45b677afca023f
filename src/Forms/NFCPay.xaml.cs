/*
 * Settles a sale started in POSCash. The owner passed in is the register whose list is cleared
 * afterwards, POSItems.sum carries the total in, and the static POSCash.items supplies the lines.
 * All writes go through one AddEditDelete, and a rejected card changes nothing and leaves the
 * window open for another read.
 */
using System;
using System.Linq;
using System.Windows;
using System.Windows.Input;
using ValdaNo.Forms.Class;

namespace ValdaNo.Forms
{
    /// <summary>
    /// Interakční logika pro NFCPay.xaml
    /// </summary>
    public partial class NFCPay : Window
    {
        private readonly AddEditDelete addeditdelete = new AddEditDelete();
        private readonly POSCash posCash;

        public NFCPay(POSCash owner)
        {
            InitializeComponent();
            posCash = owner;
            SumLabel.Content = string.Format("Celkem: {0}", POSItems.sum);
        }

        /// <summary>
        /// The reader types the card's uid and ends it with Enter. An active card with enough credit
        /// pays POSItems.sum: its credit drops, and the bill and one line per item are written.
        /// </summary>
        private void UidTXT_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Key != Key.Enter)
                return;
            string uid = UidTXT.Text;
            // The box is emptied before the lookup, so a rejected card still leaves it ready for
            // the next read.
            UidTXT.Clear();
            card card;
            using (ValdaNoEntities ctx = new ValdaNoEntities())
            {
                card = ctx.cards.FirstOrDefault(c => c.uid == uid);
            }
            decimal sum = (decimal)POSItems.sum;
            if (card == null || card.active != true)
            {
                MessageLabel.Content = "Neznámá nebo neaktivní karta";
                return;
            }
            // The check passes only when the comparison is true. For example, with credit 100 and
            // a total of 90 it passes, and 10 is left.
            if (!(card.credit >= sum))
            {
                MessageLabel.Content = "Nedostatečný kredit";
                return;
            }
            card.credit -= sum;
            addeditdelete.Edit(card);
            bill bill = new bill
            {
                created = DateTime.Now,
                id_location = Properties.Settings.Default.IdLocation,
                id_user = GlobalVariables.IdUser,
                id_card = card.id_card,
                storno = false
            };
            // The bill is added before the lines, which copy bill.id_bill, the same order the test
            // uses.
            addeditdelete.Add(bill);
            foreach (POSItems item in POSCash.items)
            {
                addeditdelete.Add(new bills_order { id_bill = bill.id_bill, id_product = item.IDitems, amount = item.Quantity, price_w_vat = (float)item.Price });
            }
            posCash.ClearBTN_Click(this, null);
            Close();
        }
    }
}
