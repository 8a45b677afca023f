/*
 * A window for creating, editing or deleting one button record in the grid owned by ButtonsField.
 * Which record it works on, and the product chosen for it, are shared through GlobalVariables. On
 * load, an IdButton above zero fills the fields from the stored button and its product name, while
 * zero leaves them blank apart from the grid position. Saving or deleting goes through
 * AddEditDelete, then reloads the owner and closes.
 */
using System;
using System.Linq;
using System.Windows;
using ValdaNo.Forms.Class;

namespace ValdaNo.Forms
{
    public partial class AddButton : Window
    {
        private readonly AddEditDelete addeditdelete = new AddEditDelete();
        /// <summary>
        /// One button entity per window, filled by either save or delete before being passed to
        /// AddEditDelete.
        /// </summary>
        private readonly button btn = new button();
        private readonly ButtonsField buttonsField;

        public AddButton(ButtonsField owner)
        {
            InitializeComponent();
            buttonsField = owner;
        }

        private void AddProductBTN_Click(object sender, RoutedEventArgs e)
        {
            // The product dialog writes GlobalVariables.IdProduct and this window's ProductTXT, so
            // saving picks up its choice.
            AddButtonProduct addButtonProduct = new AddButtonProduct(this);
            addButtonProduct.ShowDialog();
        }

        private void AddBTN_Click(object sender, RoutedEventArgs e)
        {
            // All four fields must parse as integers, or nothing is saved and the window stays
            // open.
            if (!int.TryParse(widthTXT.Text, out int width) || !int.TryParse(heightTXT.Text, out int height)
                || !int.TryParse(xTXT.Text, out int x) || !int.TryParse(yTXT.Text, out int y))
            {
                MessageBox.Show("Neplatná velikost nebo pozice");
                return;
            }
            btn.width = width;
            btn.height = height;
            // Positions are typed one-based and stored zero-based, so an entry of 3 is saved as 2,
            // matching the +1 applied when the fields are filled.
            btn.x = x - 1;
            btn.y = y - 1;
            // Color.ToString gives a hex string such as #FFFF0000, which ColorConverter parses
            // back on load.
            btn.color = colorPicker.SelectedColor.ToString();
            btn.fontcolor = fontColorPicker.SelectedColor.ToString();
            btn.id_products = GlobalVariables.IdProduct;
            btn.id_buttons_list = GlobalVariables.IdButtonsList;
            // An IdButton of zero means a new record; any other value is the key of the record to
            // update.
            if (GlobalVariables.IdButton == 0) addeditdelete.Add(btn);
            else
            {
                btn.id_buttons = GlobalVariables.IdButton;
                addeditdelete.Edit(btn);
            }

            // Reloading the owner makes the change appear in the grid before this window closes.
            buttonsField.Load();
            Close();
        }

        private void Window_Loaded(object sender, RoutedEventArgs e)
        {
            if (GlobalVariables.IdButton > 0)
            {
                ValdaNoEntities valdanoEntities = new ValdaNoEntities();
                var query = from button in valdanoEntities.buttons
                        join products in valdanoEntities.products on button.id_products equals products.id_products
                        where button.id_buttons == GlobalVariables.IdButton
                        select new
                        {
                            button.id_products,
                            button.x,
                            button.y,
                            button.width,
                            button.height,
                            button.id_buttons,
                            button.id_buttons_list,
                            button.color,
                            button.fontcolor,
                            products.name
                        };
                // Deletion is enabled only on this path, when an existing button is being edited.
                DeleteBTN.IsEnabled = true;
                foreach (var found in query)
                {
                    // Seeding IdProduct keeps the current product if the user saves without
                    // picking another.
                    GlobalVariables.IdProduct = Convert.ToInt32(found.id_products);
                    ProductTXT.Text = found.name;
                    // The position shown comes from ButtonsField.column and row, not from the
                    // stored x and y.
                    xTXT.Text = (ButtonsField.column + 1).ToString();
                    yTXT.Text = (ButtonsField.row + 1).ToString();
                    widthTXT.Text = found.width.ToString();
                    heightTXT.Text = found.height.ToString();
                    colorPicker.SelectedColor = (System.Windows.Media.Color)System.Windows.Media.ColorConverter.ConvertFromString(
                        found.color);
                    fontColorPicker.SelectedColor = (System.Windows.Media.Color)System.Windows.Media.ColorConverter.ConvertFromString(
                        found.fontcolor);
                }
                valdanoEntities.Dispose();
            }
            else
            {
                xTXT.Text = (ButtonsField.column + 1).ToString();
                yTXT.Text = (ButtonsField.row + 1).ToString();
            }
        }

        private void DeleteBTN_Click(object sender, RoutedEventArgs e)
        {
            btn.id_buttons = GlobalVariables.IdButton;
            addeditdelete.Delete(btn);
            buttonsField.Load();
            Close();
        }
    }
}
