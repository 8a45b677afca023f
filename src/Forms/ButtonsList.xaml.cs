/*
 * Lists the buttons_list rows and adds, renames or deletes them, then opens the chosen list in
 * ButtonsField. Rows are shown through a typed DataSet table adapter and written through
 * AddEditDelete, with each write followed by a reload. Selecting a grid row stores its id in ID,
 * which Edit, Delete and the open button all use.
 */
using System;
using System.Data.Entity;
using System.Windows;
using System.Windows.Controls;
using ValdaNo.Forms.Class;

namespace ValdaNo.Forms
{
    /// <summary>
    /// Interakční logika pro ButtonsList.xaml
    /// </summary>
    public partial class ButtonsList : Window
    {
        private readonly AddEditDelete addeditdelete = new AddEditDelete();
        /// <summary>
        /// One entity instance serves every action, so Add, which sets only name, still carries
        /// whatever id_buttons_list an earlier Edit or Delete left in it.
        /// </summary>
        private readonly buttons_list buttonlist = new buttons_list();
        /// <summary>
        /// Id of the selected row; 0 until a row is picked, which Button_Click treats as nothing
        /// chosen.
        /// </summary>
        private int ID = 0;
        public ButtonsList()
        {
            InitializeComponent();
        }

        private void Window_Loaded(object sender, RoutedEventArgs e)
        {
            Loadbuttonlist();
        }

        private void Loadbuttonlist()
        {
            // FindResource throws if the valdaNoDataSet resource is not declared for the window;
            // Fill reloads the buttons_list table held in it.
            ValdaNoDataSet valdaNoDataSet = ((ValdaNoDataSet)(this.FindResource("valdaNoDataSet")));
            // Load data into the table buttons_list. You can modify this code as needed.
            ValdaNoDataSetTableAdapters.buttons_listTableAdapter valdaNoDataSetbuttons_listTableAdapter = new ValdaNoDataSetTableAdapters.buttons_listTableAdapter();
            valdaNoDataSetbuttons_listTableAdapter.Fill(valdaNoDataSet.buttons_list);
        }

        private void AddBTN_Click(object sender, RoutedEventArgs e)
        {
            buttonlist.name = ButtonListTXT.Text;
            addeditdelete.Add(buttonlist);
            Loadbuttonlist();
        }
        private void EditBTN_Click(object sender, RoutedEventArgs e)
        {
            buttonlist.id_buttons_list = ID;
            buttonlist.name = ButtonListTXT.Text;
            addeditdelete.Edit(buttonlist);
            Loadbuttonlist();
        }

        private void Buttons_listDataGrid_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            ID = Convert.ToInt32(addeditdelete.Selection(sender, "id_buttons_list"));
            AddButtonFieldBTN.IsEnabled = true;
            
        }

        private void DeleteBTN_Click(object sender, RoutedEventArgs e)
        {
            buttonlist.id_buttons_list = ID;
            addeditdelete.Delete(buttonlist);
            Loadbuttonlist();
        }

        private void Button_Click(object sender, RoutedEventArgs e)
        {
            if(ID != 0)
            {
                // The chosen list reaches ButtonsField only through this global, read by its Load;
                // this window closes first, and ButtonsField opens a fresh ButtonsList when it
                // closes.
                GlobalVariables.IdButtonsList = ID;
                this.Close();
                ButtonsField buttonsField = new ButtonsField();
                buttonsField.ShowDialog();
            }
        }
    }
}
