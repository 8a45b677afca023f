/*
 * Runs a cash-register window in which product buttons, loaded from the database for the
 * configured button list, add lines to a static receipt list shown in POSList. Window_Loaded
 * builds the 8x8 button grid, and each button's Tag carries its button id, which ButtonClick uses
 * to look up the product. ButtonClick uses the shared POSItems.Amount as the quantity to add; the
 * amount buttons set it and ButtonClick puts it back to 1 afterwards. The storno, clear and pay
 * handlers change or read the same list, and the running total is kept in SumLabel.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Media;
using ValdaNo.Forms.Class;

namespace ValdaNo.Forms
{
    /// <summary>
    /// Interaction logic for POSCash.xaml
    /// </summary>
    public partial class POSCash : Window
    {
        /// <summary>
        /// Static, so the receipt survives closing and reopening this window and is shared by every
        /// instance; it is a plain List, so every change must be followed by
        /// POSList.Items.Refresh() to show up.
        /// </summary>
        public static List<POSItems> items = new List<POSItems>();
        public POSCash()
        {
            InitializeComponent();
        }

        private void Window_Loaded(object sender, RoutedEventArgs e)
        {
            // Binding the static list here means a reopened window shows any items still held from
            // before.
            POSList.ItemsSource = items;
            #region Load products
            using (ValdaNoEntities ctx = new ValdaNoEntities())
            {
                // Each row gives a grid rectangle: x and y are the top-left column and row, and
                // width and height are spans in cells.
                var query = from button in ctx.buttons
                            join products in ctx.products on button.id_products equals products.id_products
                            where button.id_buttons_list == Properties.Settings.Default.IdButtonList
                            select new { button.id_products, button.x, button.y, button.width, button.height, button.id_buttons, button.id_buttons_list, button.color, button.fontcolor, products.name };

                try
                {
                    // Only cells 0 to 7 are scanned, so a button whose top-left corner lies
                    // outside that range is never created.
                    for (int row = 0; row <= 7; row++)
                    {
                        for (int col = 0; col <= 7; col++)
                        {
                            foreach (var found in query)
                            {//Controll buttons
                                // True when the cell lies inside the button's rectangle; for
                                // example x=2, y=1, width=3, height=2 covers rows 1 to 2 and
                                // columns 2 to 4.
                                if (row >= found.y.Value
                                    && row <= found.y.Value + found.height.Value - 1
                                    && col >= found.x.Value
                                    && col <= found.x.Value + found.width.Value - 1
                                    && row >= found.y.Value
                                    && col >= found.x.Value
                                    && col <= found.x.Value + found.width.Value - 1
                                    )
                                {//Create Button
                                    // The button is created once, at its top-left cell, and the
                                    // spans below make it cover the rest of the rectangle.
                                    if (row == found.y.Value
                                        && col == found.x.Value)
                                    {//Pierwsza kratka
                                        // A failure here, such as a color string BrushConverter
                                        // cannot parse, skips only this button.
                                        try
                                        {
                                            Button button = new Button();
                                            button.Click += ButtonClick;
                                            Grid.SetColumn(button, col);
                                            Grid.SetRow(button, row);
                                            Grid.SetRowSpan(button, found.height.Value);
                                            Grid.SetColumnSpan(button, found.width.Value);
                                            // ButtonClick casts this Tag back to int to find the
                                            // product.
                                            button.Tag = found.id_buttons;
                                            button.Content = found.name.ToString();
                                            button.Background = (Brush)new BrushConverter().ConvertFrom(found.color.ToString());
                                            button.Foreground = (Brush)new BrushConverter().ConvertFrom(found.fontcolor.ToString());
                                            button.FontSize = 14;
                                            button.FontFamily = new FontFamily("Century Gothic");
                                            button.FontWeight = FontWeights.UltraBold;
                                            button.BorderThickness = new Thickness(1, 1, 1, 1);
                                            button.BorderBrush = Brushes.Black;
                                            gridMain.Children.Add(button);
                                        }
                                        catch
                                        {
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
                catch
                {
                }
            }
            #endregion
        }

        private void CloseBTN_Click(object sender, RoutedEventArgs e)
        {

            // Only this window closes; the static items list keeps its contents.
            Menu menu = new Menu();
            menu.Show();
            this.Close();

        }

        private void ButtonClick(object sender, RoutedEventArgs e)
        {
            Button clicked = (Button)sender;
            using (ValdaNoEntities ctx = new ValdaNoEntities())
            {
                var query = from button in ctx.buttons
                            join products in ctx.products on button.id_products equals products.id_products
                            where button.id_buttons == (int)clicked.Tag
                            select new { button.id_products, button.id_buttons, products.name, products.value_w_vat };

                foreach (var product in query)
                {
                    // Matching is by product id, so two buttons for the same product add to the
                    // same receipt line.
                    var temp = items.Where(i => i.IDitems == product.id_products);
                    if (temp.Count() > 0)
                    {//Jezeli juz jest w liscie, to powieksz tylko ilosc
                        items.Where(i => i.IDitems == product.id_products).ToList().ForEach(s => s.Quantity += POSItems.Amount);
                    }
                    else
                    {
                        // New lines go to index 0, so the newest product sits at the top of the
                        // list.
                        items.Insert(0, new POSItems { IDitems = (int)product.id_products, Name = product.name, Quantity = POSItems.Amount, Price = (double)product.value_w_vat });
                    }
                }

            }

            // Recomputed from every line after each click rather than updated by difference.
            SumLabel.Content = items.Sum(x => x.Sum);//Suma aktualna paragonu

            POSList.Items.Refresh();//Odswiez liste
            POSList.SelectedIndex = 0;//Ustawia 0 na liscie, zeby wyswietlila sie ostatnio dodana pozycja na gorze

            // Clears the highlight and puts the amount back to 1, so a chosen amount applies to
            // one product click only.
            foreach (Button b in AmountGrid.Children)
            {
                b.Background = Brushes.WhiteSmoke;
            }
            POSItems.Amount = 1;

        }

        private void AmountBTN_Click(object sender, RoutedEventArgs e)//Funkcja ilosci
        {
            Button button = (Button)sender;
            // The button's caption is its quantity, so every child of AmountGrid must show a whole
            // number.
            int amount = Convert.ToInt32(button.Content);

            foreach (Button b in AmountGrid.Children)
            {
                b.Background = Brushes.WhiteSmoke;
            }

            // Clicking the amount that is already chosen toggles it off; for example, with Amount
            // 3, clicking "3" sets it back to 1 with no button highlighted.
            if (POSItems.Amount == amount)
            {//Jezeli juz wybrana ilosc jest taka sama jak kliknieta - to zresetuj na 1
                POSItems.Amount = 1;
            }
            else
            {
                button.Background = Brushes.Green;
                POSItems.Amount = amount;//Zmienna uzywana, przy dodawaniu nowej pozycji
            }
        }

        /// <summary>
        /// Empties the shared list and resets the total to the string "0", which PayBTN_Click can
        /// still convert to a number.
        /// </summary>
        internal void ClearBTN_Click(object sender, RoutedEventArgs e)
        {
            items.Clear();
            POSList.Items.Refresh();
            SumLabel.Content = "0";
        }

        private void StornoBTN_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                POSItems item = (POSItems)POSList.SelectedItem;
                if (item != null)  //w razie jak element wciąż jest wybrany (po potwierdzeniu)
                {
                    var temp = items.Where(i => i.IDitems == item.IDitems);//znajdowanie pozycji w liscie dostepnej
                    if (temp.Count() > 0)
                    {
                        // Storno removes one unit at a time, whatever amount was added in one
                        // click.
                        items.Where(it => it.IDitems == item.IDitems).ToList().ForEach(s => s.Quantity += (-1)); //Zmniejsz ilosc o 1, jak przy usuwaniu itemu z kolekcji Parsont
                        // A line that reaches zero quantity is removed instead of being shown with
                        // 0.
                        var temp1 = items.Where(it => it.Quantity == 0);//Sprawdzanie czy ilosc sztuk danego produktu wynosi 0
                        if (temp1.Count() > 0)
                        {
                            items.Remove(temp1.SingleOrDefault());//Usuwanie go z listy
                        }
                    }

                }
            }
            catch
            {
            }

            // Runs outside the try, so the total and the list are refreshed even if the removal
            // throws.
            SumLabel.Content = items.Sum(x => x.Sum);//Suma paragonu
            POSList.Items.Refresh();//Odswiez liste
        }

        private void CustomAmountBTN_Click(object sender, RoutedEventArgs e)
        {
            POSAmount posamount = new POSAmount();
            posamount.ShowDialog();
        }

        private void PayBTN_Click(object sender, RoutedEventArgs e)
        {
            // The total is read back from the label text, so it is whatever the last update wrote
            // there, and it is stored in the static field before the payment dialog opens.
            POSItems.sum = Convert.ToDouble(SumLabel.Content);
            // Passes this window to the dialog, and ShowDialog blocks here until that dialog
            // closes.
            NFCPay nfcpay = new NFCPay(this);
            nfcpay.ShowDialog();
        }
    }
}
