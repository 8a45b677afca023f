/*
 * Manages the product catalogue window. On load it fills the products, unit, products_group and
 * dph tables of the shared ValdaNoDataSet resource through table adapters. The add and delete
 * buttons pass a single reused product object to AddEditDelete and then refill the products table,
 * and grid selection records the chosen row's id in ID for delete to use. The two price boxes keep
 * each other in step through the VAT row chosen in VATCombo, read from ValdaNoEntities: typing a
 * net price computes the gross one and the reverse, with txtfocus deciding which box drives the
 * other.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Text.RegularExpressions;
using ValdaNo.Forms.Class;
using ValdaNo.ValdaNoDataSetTableAdapters;

namespace ValdaNo.Forms
{
    /// <summary>
    /// Interakční logika pro Products.xaml
    /// </summary>
    public partial class Products : Window
    {
        readonly AddEditDelete addeditdelete = new AddEditDelete();
        /// <summary>
        /// One product instance is reused by every add and delete, and each handler overwrites only
        /// the fields it sets. Delete therefore sends the last added values along with the new
        /// id_products.
        /// </summary>
        readonly product product = new product();
        /// <summary>
        /// Id of the row last selected in the grid; it stays 0 until a selection is made.
        /// </summary>
        private int ID = 0;

        public Products()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Which price box last got focus: 0 before either, 1 for the net box, 2 for the gross box.
        /// The TextChanged handlers act only for the focused box, so the text one writes into the
        /// other box does not echo back.
        /// </summary>
        private int txtfocus;

        private void Window_Loaded(object sender, RoutedEventArgs e)
        {
            // Each of the four tables is filled from the database and its view moved to its first
            // row, one block per table.
            System.Windows.Data.CollectionViewSource prod = ((System.Windows.Data.CollectionViewSource)(this.FindResource("productsViewSource")));
            ValdaNoDataSet valdaNoDataSet = ((ValdaNoDataSet)(this.FindResource("valdaNoDataSet")));
            ValdaNoDataSetTableAdapters.productsTableAdapter productsTableAdapter = new ValdaNoDataSetTableAdapters.productsTableAdapter();
            productsTableAdapter.Fill(valdaNoDataSet.products);
            prod.View.MoveCurrentToFirst();

            System.Windows.Data.CollectionViewSource unit = ((System.Windows.Data.CollectionViewSource)(this.FindResource("unitViewSource")));
            ValdaNoDataSetTableAdapters.unitTableAdapter unitTableAdapter = new ValdaNoDataSetTableAdapters.unitTableAdapter();
            unitTableAdapter.Fill(valdaNoDataSet.unit);
            unit.View.MoveCurrentToFirst();

            System.Windows.Data.CollectionViewSource products_group = ((System.Windows.Data.CollectionViewSource)(this.FindResource("products_groupViewSource")));
            ValdaNoDataSetTableAdapters.products_groupTableAdapter products_groupTableAdapter = new ValdaNoDataSetTableAdapters.products_groupTableAdapter();
            products_groupTableAdapter.Fill(valdaNoDataSet.products_group);
            products_group.View.MoveCurrentToFirst();

            System.Windows.Data.CollectionViewSource dph = ((System.Windows.Data.CollectionViewSource)(this.FindResource("dphViewSource")));
            ValdaNoDataSetTableAdapters.dphTableAdapter dphTableAdapter = new ValdaNoDataSetTableAdapters.dphTableAdapter();
            dphTableAdapter.Fill(valdaNoDataSet.dph);
            dph.View.MoveCurrentToFirst();
        }

        /// <summary>
        /// Refills only the products table after an add or delete so the grid shows the database
        /// state; the other tables stay as first loaded.
        /// </summary>
        private void Loadproducts()
        {
            ValdaNoDataSet valdaNoDataSet = ((ValdaNoDataSet)(this.FindResource("valdaNoDataSet")));
            ValdaNoDataSetTableAdapters.productsTableAdapter productsTableAdapter = new ValdaNoDataSetTableAdapters.productsTableAdapter();
            productsTableAdapter.Fill(valdaNoDataSet.products);
        }

        /// <summary>
        /// The products_group table is not refilled after this dialog closes, so new groups appear
        /// only once the window is loaded again.
        /// </summary>
        private void AddGroupBTN_Click(object sender, RoutedEventArgs e)
        {
            Groups groups = new Groups();
            groups.ShowDialog();
        }

        /// <summary>
        /// An empty or non-numeric price is reported and nothing is added. A combo with no
        /// selection gives 0, since Convert.ToInt32 returns 0 for null.
        /// </summary>
        private void AddBTN_Click(object sender, RoutedEventArgs e)
        {
            product.name = NameTXT.Text;
            product.code = CodeTXT.Text;
            product.id_unit = Convert.ToInt32(UnitCombo.SelectedValue);
            if (!decimal.TryParse(PriceWVAT.Text, out decimal priceWVAT) || !decimal.TryParse(PriceNVAT.Text, out decimal priceNVAT))
            {
                MessageBox.Show("Neplatná cena");
                return;
            }
            // Math.Round defaults to banker's rounding, so 2.345 becomes 2.34 and 2.355 becomes
            // 2.36.
            product.value_w_vat = Math.Round(priceWVAT,2);
            product.value_n_vat = Math.Round(priceNVAT,2);
            product.id_dph = Convert.ToInt32(VATCombo.SelectedValue);
            product.id_productsgroup = Convert.ToInt32(GroupCombo.SelectedValue);
            product.text = TextTXT.Text;

            addeditdelete.Add(product);
            Loadproducts();
        }

        private void DeleteBTN_Click(object sender, RoutedEventArgs e)
        {
            // Deletes the row last selected in the grid; with no selection ID is 0.
            product.id_products = ID;
            addeditdelete.Delete(product);
            Loadproducts();
        }

        private void ProductsDataGrid_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            // Convert.ToInt32 turns a null selection result into 0.
            this.ID = Convert.ToInt32(addeditdelete.Selection(sender, "id_products"));
        }

        private void PriceNVAT_TextChanged(object sender, TextChangedEventArgs e)
        {
            if (txtfocus == 1) //1 = Bez DPH // Podle Vybraného čísla ID se vypočítá cena s DPH 
            {
            using (ValdaNoEntities valdaNo = new ValdaNoEntities())
                foreach (dph element in valdaNo.dphs)
                    if (element.id_dph == (int)this.VATCombo.SelectedValue)
                    {
                        try
                        {
                            // Gross equals net plus net times the rate value, so a net of 100 with
                            // a value of 0.21 gives 121.00. Text that does not parse, or a null
                            // rate, throws, and the empty catch leaves the gross box unchanged.
                            decimal priceWVAT = Math.Round((Convert.ToDecimal(PriceNVAT.Text) + Convert.ToDecimal(PriceNVAT.Text) * element.value).Value, 2);
                            PriceWVAT.Text = priceWVAT.ToString();
                        }
                        catch
                        { }
                    }
            }
        }
        
        /// <summary>
        /// Runs whatever box has focus: a new rate keeps the gross price and recomputes the net
        /// one. If the net box last had focus, the written net text then fires
        /// PriceNVAT_TextChanged, which rewrites the gross from it at the new rate.
        /// </summary>
        private void VATCombo_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            int percentage = 100;
            using (ValdaNoEntities valdaNo = new ValdaNoEntities())
            foreach (dph element in valdaNo.dphs)
                if (element.id_dph == (int)this.VATCombo.SelectedValue)
                {
                    try
                    {
                        // The rate is scaled by 100 and back, which reduces to gross times rate
                        // over one plus rate, so the result is gross divided by one plus rate: 121
                        // at 0.21 gives 100.00.
                        decimal priceNVAT = Math.Round((Convert.ToDecimal(PriceWVAT.Text) - Convert.ToDecimal(PriceWVAT.Text) * (element.value * percentage / (percentage + element.value * percentage))).Value, 2);
                        this.PriceNVAT.Text = priceNVAT.ToString();
                    }
                    catch
                    {

                    }
                }
        }

        private void PriceNVAT_PreviewTextInput(object sender, TextCompositionEventArgs e)//Keyboard is enable only for numbers
        {
            // Rejects any typed chunk that contains a character other than a digit or a comma, so
            // a period or a letter never reaches the box.
            Regex regex = new Regex("[^0-9,]+");
            e.Handled = regex.IsMatch(e.Text);
        }

        private void PriceWVAT_TextChanged(object sender, TextChangedEventArgs e)
        {
            int percentage = 100;
            // Same net formula as VATCombo_SelectionChanged, run only while the gross box holds
            // focus.
            if (txtfocus == 2)
            {
                using (ValdaNoEntities valdaNo = new ValdaNoEntities())
                foreach (dph element in valdaNo.dphs)
                    if (element.id_dph == (int)this.VATCombo.SelectedValue)
                    {
                        try
                        {
                            decimal priceNVAT = Math.Round((Convert.ToDecimal(PriceWVAT.Text) - Convert.ToDecimal(PriceWVAT.Text) * (element.value * percentage / (percentage + element.value * percentage))).Value, 2);
                            PriceNVAT.Text = priceNVAT.ToString();
                        }
                        catch
                        {
                        }

                    }
            }

        }

        private void PriceWVAT_PreviewTextInput(object sender, TextCompositionEventArgs e)
        {
            // Same digit-and-comma filter as the net box.
            Regex regex = new Regex("[^0-9,]+");
            e.Handled = regex.IsMatch(e.Text);
        }
        
        private void PriceNVAT_GotFocus(object sender, RoutedEventArgs e)
        {
            txtfocus = 1;
        }

        private void PriceWVAT_GotFocus(object sender, RoutedEventArgs e)
        {
            txtfocus = 2;
        }
   }
}
