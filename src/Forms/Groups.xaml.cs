/*
 * Lists product groups and adds, renames or deletes them. Rows are loaded through a typed DataSet
 * table adapter and written through AddEditDelete, with a reload after each write. Selecting a
 * grid row stores its id in ID for Edit and Delete.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using ValdaNo.Forms.Class;

namespace ValdaNo.Forms
{
    /// <summary>
    /// Interakční logika pro Groups.xaml
    /// </summary>
    public partial class Groups : Window
    {
        private readonly AddEditDelete addeditdelete = new AddEditDelete();
        /// <summary>
        /// One entity instance serves every action, so Add, which sets only name, still carries the
        /// id_productsgroup an earlier Edit or Delete set.
        /// </summary>
        private readonly products_group groups = new products_group();
        /// <summary>
        /// Id of the selected group; stays 0 until a row is selected.
        /// </summary>
        private int ID = 0;
        public Groups()
        {
            InitializeComponent();
        }


        private void Window_Loaded(object sender, RoutedEventArgs e)
        {
            Loadgroups();
        }

        private void Loadgroups()
        {
            ValdaNoDataSet valdaNoDataSet = ((ValdaNoDataSet)(this.FindResource("valdaNoDataSet")));
            // Load data into the table products_group. You can modify this code as needed.
            ValdaNoDataSetTableAdapters.products_groupTableAdapter valdaNoDataSetproducts_groupTableAdapter = new ValdaNoDataSetTableAdapters.products_groupTableAdapter();
            valdaNoDataSetproducts_groupTableAdapter.Fill(valdaNoDataSet.products_group);
            System.Windows.Data.CollectionViewSource products_groupViewSource = ((System.Windows.Data.CollectionViewSource)(this.FindResource("products_groupViewSource")));
            // Puts the view's current item back on the first row after each reload.
            products_groupViewSource.View.MoveCurrentToFirst();
        }

        private void AddBTN_Click(object sender, RoutedEventArgs e)
        {
            groups.name = GroupsTXT.Text;
            addeditdelete.Add(groups);
            Loadgroups();

        }

        private void DeleteBTN_Click(object sender, RoutedEventArgs e)
        {
            groups.id_productsgroup = ID;
            addeditdelete.Delete(groups);
            Loadgroups();
        }

        private void Products_groupDataGrid_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            // Converts the id_productsgroup value that addeditdelete.Selection reads for the
            // chosen row.
            ID = Convert.ToInt32(addeditdelete.Selection(sender, "id_productsgroup"));
            
           
        }

        private void EditBTN_Click(object sender, RoutedEventArgs e)
        {
            groups.id_productsgroup = ID;
            groups.name = GroupsTXT.Text;
            addeditdelete.Edit(groups);
            // Shows the id being edited in a message box before the reload.
            MessageBox.Show(ID.ToString());
            Loadgroups();
        }
    }
}
