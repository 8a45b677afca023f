/*
 * Lets the user pick the current event, location and button list and stores the choice in the
 * application settings. On load it fills the events, locations and buttons_list tables of the
 * shared ValdaNoDataSet resource. Locations are filled with the id selected in EventCombo as the
 * argument, and are filled again whenever that selection changes. Saving writes the three combo
 * values to Properties.Settings and then calls LoadEvLoc on the Menu passed to the constructor.
 */
using System;
using System.Windows;
using System.Windows.Controls;

namespace ValdaNo.Forms
{
    /// <summary>
    /// Interakční logika pro Settings.xaml
    /// </summary>
    public partial class Settings : Window
    {
        /// <summary>
        /// Owning menu window, called after each save.
        /// </summary>
        readonly Menu menu;
        public Settings(Menu owner)
        {
            InitializeComponent();
            menu = owner;
        }

        private void Window_Loaded(object sender, RoutedEventArgs e)
        {
            // Events are filled before locations because LoadLocation reads
            // EventCombo.SelectedValue; with no selection that argument is Convert.ToInt32 of
            // null, which is 0.
            LoadEvent();
            LoadLocation();
            LoadButtonList();
        }

        private void LoadEvent()
        {
            System.Windows.Data.CollectionViewSource eve = ((System.Windows.Data.CollectionViewSource)(this.FindResource("eventsViewSource")));
            ValdaNoDataSet valdaNoDataSet = ((ValdaNoDataSet)(this.FindResource("valdaNoDataSet")));
            ValdaNoDataSetTableAdapters.eventsTableAdapter eventsTableAdapter = new ValdaNoDataSetTableAdapters.eventsTableAdapter();
            eventsTableAdapter.Fill(valdaNoDataSet.events);
            eve.View.MoveCurrentToFirst();

        }

        private void LoadLocation()
        {
            System.Windows.Data.CollectionViewSource loc = ((System.Windows.Data.CollectionViewSource)(this.FindResource("locationsViewSource")));
            ValdaNoDataSet valdaNoDataSet = ((ValdaNoDataSet)(this.FindResource("valdaNoDataSet")));
            ValdaNoDataSetTableAdapters.locationsTableAdapter locationsTableAdapter = new ValdaNoDataSetTableAdapters.locationsTableAdapter();
            locationsTableAdapter.Fill(valdaNoDataSet.locations, Convert.ToInt32(EventCombo.SelectedValue));
            loc.View.MoveCurrentToFirst();
        }

        private void LoadButtonList()
        {
            System.Windows.Data.CollectionViewSource buttonlist = ((System.Windows.Data.CollectionViewSource)(this.FindResource("buttons_listViewSource")));
            ValdaNoDataSet valdaNoDataSet = ((ValdaNoDataSet)(this.FindResource("valdaNoDataSet")));
            ValdaNoDataSetTableAdapters.buttons_listTableAdapter buttonlistTableAdapter = new ValdaNoDataSetTableAdapters.buttons_listTableAdapter();
            buttonlistTableAdapter.Fill(valdaNoDataSet.buttons_list);
            buttonlist.View.MoveCurrentToFirst();
        }

        private void SaveBTN_Click(object sender, RoutedEventArgs e)
        {
            // Each of the three combos needs a selection: the (int) casts unbox SelectedValue
            // directly, and unboxing a null throws.
            Properties.Settings.Default["IdEvent"] = (int)EventCombo.SelectedValue;
            Properties.Settings.Default["IdLocation"] = (int)LocationCombo.SelectedValue;
            Properties.Settings.Default["IdButtonList"] = (int)BTNListCombo.SelectedValue;
            // Saved before LoadEvLoc runs, so anything it reads from Properties.Settings sees the
            // new ids.
            Properties.Settings.Default.Save();
            menu.LoadEvLoc();
        }

        private void EventCombo_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            // Fills the locations again with the newly chosen event id as the argument.
            LoadLocation();
        }
        private void LocationCombo_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
        }
        private void BTNListCombo_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
        }
    }
}
