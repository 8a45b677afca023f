/*
 * A dialog that lists all products and passes the chosen one back to the AddButton window that
 * opened it. The grid's selection tracks the chosen product's id. Confirming with the button or a
 * row double-click stores that id in GlobalVariables.IdProduct and puts the product's name into
 * the owner's ProductTXT.
 */
using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Input;
using ValdaNo.Forms.Class;
using ValdaNo.ValdaNoDataSetTableAdapters;

namespace ValdaNo.Forms
{
    public partial class AddButtonProduct : Window
    {
        private readonly AddEditDelete addeditdelete = new AddEditDelete();
        private readonly AddButton addButton;
        /// <summary>
        /// Stays 0 until the grid's selection first changes, so confirming before then stores 0.
        /// </summary>
        private int ID = 0;

        public AddButtonProduct(AddButton owner)
        {
            InitializeComponent();
            addButton = owner;
        }

        private void Window_Loaded(object sender, RoutedEventArgs e)
        {
            ValdaNoDataSet valdaNoDataSet = (ValdaNoDataSet)FindResource("valdaNoDataSet");
            productsTableAdapter productsTableAdapter = new productsTableAdapter();
            productsTableAdapter.Fill(valdaNoDataSet.products);
            CollectionViewSource productsViewSource = (CollectionViewSource)FindResource("productsViewSource");
            // The grid opens with the first product as its current item.
            productsViewSource.View.MoveCurrentToFirst();
        }

        private void AddBTN_Click(object sender, RoutedEventArgs e)
        {
            SelectProduct();
            Close();
        }

        private void ProductsDataGrid_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            // The id is read from the id_products column of the grid row that was selected.
            ID = Convert.ToInt32(addeditdelete.Selection(sender, "id_products"));
        }

        private void Row_DoubleClick(object sender, MouseButtonEventArgs e)
        {
            SelectProduct();
            Close();
        }

        private void SelectProduct()
        {
            GlobalVariables.IdProduct = ID;
            ValdaNoEntities valdanoEntities = new ValdaNoEntities();
            var products = from p in valdanoEntities.products where p.id_products == ID select p;
            // The owner's text is set once per matching product, and is left unchanged if none
            // match.
            foreach (var product in products)
            {
                addButton.ProductTXT.Text = product.name;
            }
            valdanoEntities.Dispose();
        }
    }
}
