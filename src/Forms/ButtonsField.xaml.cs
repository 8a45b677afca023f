/*
 * Shows one button layout as an 8×8 grid and lets the user add, edit and move its buttons.
 * Window_Loaded fills gridPlaceholders with 64 empty cells, and Load draws the stored buttons of
 * GlobalVariables.IdButtonsList over them in gridMain with their row and column spans. A left
 * click either opens AddButton for the clicked cell or, while a right click has selected a button,
 * writes the clicked cell as that button's new x and y and redraws. The fields isselected and
 * buttonid carry the selection from the right-click handler to the left-click handler. Closing the
 * window reopens ButtonsList.
 */
using System;
using System.Data.Entity;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media;
using ValdaNo.Forms.Class;

namespace ValdaNo.Forms
{
    /// <summary>
    /// Interakční logika pro ButtonsField.xaml
    /// </summary>
    public partial class ButtonsField : Window
    {
        /// <summary>
        /// Id of the stored button chosen by a right click, read by ButtonClick when it writes the
        /// new position.
        /// </summary>
        private int buttonid;
        /// <summary>
        /// True between the right click that selects a button and the next left click or right
        /// click, and switches ButtonClick into move mode.
        /// </summary>
        private bool isselected = false;
        public ButtonsField()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Cell of the latest left click, set before either the move or the AddButton dialog runs;
        /// being public static, they outlast this window instance.
        /// </summary>
        public static int row;
        public static int column;
        private void Window_Loaded(object sender, RoutedEventArgs e)
        {
            // Fills all 64 cells of gridPlaceholders with empty buttons tagged 0, so a left click
            // on a free cell opens AddButton with IdButton 0, while Load draws the stored buttons
            // over them in gridMain.
            for (int i = 0; i < 8; i++)
            {
                for (int j = 0; j < 8; j++)
                {
                    Button btn = new Button();
                    Grid.SetColumn(btn, j);
                    Grid.SetRow(btn, i);
                    btn.BorderThickness = new Thickness(1);
                    btn.BorderBrush = Brushes.Black;
                    btn.Tag = 0;

                    gridPlaceholders.Children.Add(btn);
                    btn.Click += ButtonClick;
                }
            }
            Load();

        }

        private void ButtonClick(object sender, RoutedEventArgs e)
        {
            Button button = (Button)sender;
            row = Grid.GetRow(button);
            column = Grid.GetColumn(button);

            // Move mode: the clicked cell becomes the top-left corner of button buttonid, e.g.
            // clicking row 3, column 4 stores x = 4, y = 3.
            if(isselected == true)
            {
                gridMain.Children.Clear();
                // A stub holding only the key and new coordinates; attaching it and flagging just
                // x and y makes SaveChanges update those two columns and leave width, height,
                // colours and product unchanged.
                var buttons = new button
                {
                    id_buttons = buttonid,
                    x = column,
                    y = row
                };
                using (var db = new ValdaNoEntities())
                {
                    db.buttons.Attach(buttons);
                    db.Entry(buttons).Property(x => x.x).IsModified = true;
                    db.Entry(buttons).Property(y => y.y).IsModified = true;
                    db.SaveChanges();
                }
                // Redraws from the database and leaves move mode, which also drops the red
                // selection border.
                Load();
                isselected = false;
            }
            else
            {
                // Tag is 0 for a placeholder and the id_buttons value for a stored button, so
                // AddButton gets either an empty cell or an existing button through
                // GlobalVariables.IdButton.
                GlobalVariables.IdButton = (int)button.Tag;
                AddButton addButton = new AddButton(this);
                addButton.ShowDialog();
            }
            

        }

        /// <summary>
        /// Rebuilds gridMain from the buttons whose id_buttons_list equals
        /// GlobalVariables.IdButtonsList, each joined to its product for the caption; the inner
        /// join leaves out any button whose id_products matches no product.
        /// </summary>
        public void Load()
        {
            using (var db = new ValdaNoEntities())
            {
                var buttonLoad = db.buttons
                    .Join(db.products, button => button.id_products, products => products.id_products,
                        (button, products) => new { button, products })
                             .Where(h => h.button.id_buttons_list == GlobalVariables.IdButtonsList)
                    .Select(h => new
                    {
                        id_products = h.button.id_products,
                        x = h.button.x,
                        y = h.button.y,
                        width = h.button.width,
                        height = h.button.height,
                        id_buttons = h.button.id_buttons,
                        id_buttons_list = h.button.id_buttons_list,
                        color = h.button.color,
                        fontcolor = h.button.fontcolor,
                        name = h.products.name
                    });

                gridMain.Children.Clear();
                // Here x walks rows and y walks columns, so x is compared with found.y and y with
                // found.x; because buttonLoad is a query, each foreach runs it again.
                for (var x = 0; x < 8; x++)
                {
                    for (var y = 0; y < 8; y++)
                    {
                        foreach (var found in buttonLoad)
                        {
                            if (x >= (found.y) && x <= (found.y + found.height - 1) && y >= (found.x) && y <= ((found.x + found.width - 1)))
                            {
                                // A button is created only at its top-left cell and spans the
                                // rest; e.g. x = 2, y = 1, width = 3, height = 2 gives a button at
                                // row 1, column 2 covering rows 1–2 and columns 2–4.
                                if (x == found.y && y == found.x)
                                {
                                    // Any exception, such as a null name or a colour string
                                    // BrushConverter cannot parse, skips that one button before it
                                    // is added, and the others still load.
                                    try
                                    {
                                        Button btn = new Button();
                                        btn.MouseRightButtonDown += new MouseButtonEventHandler(MouseKeyDownClick);

                                        btn.Click += ButtonClick;
                                        Grid.SetColumn(btn, y);
                                        Grid.SetRow(btn, x);
                                        Grid.SetRowSpan(btn, (int)found.height);
                                        Grid.SetColumnSpan(btn, (int)found.width);
                                        btn.Tag = found.id_buttons;
                                        btn.Content = found.name.ToString();
                                        btn.Background = (Brush)new BrushConverter().ConvertFrom(found.color.ToString());
                                        btn.Foreground = (Brush)new BrushConverter().ConvertFrom(found.fontcolor.ToString());
                                        btn.FontSize = 14;
                                        btn.FontFamily = new System.Windows.Media.FontFamily("Century Gothic");
                                        btn.FontWeight = FontWeights.UltraBold;
                                        btn.BorderThickness = new Thickness(1);
                                        btn.BorderBrush = Brushes.Black;
                                        gridMain.Children.Add(btn);
                                    }
                                    catch
                                    {

                                    }
                                }
                            }
                        }
                    }
                }
                // Resets the id handed to AddButton after every redraw.
                GlobalVariables.IdButton = 0;
            }

        }

        /// <summary>
        /// The first right click on a stored button marks it with a red border and remembers its
        /// id; the next right click on any stored button resets every border in gridMain and
        /// cancels the selection rather than picking another.
        /// </summary>
        private void MouseKeyDownClick(object sender, MouseButtonEventArgs e)
        {
            Button button = (Button)sender;
            
            if (button.Tag != null)
            {
                if (isselected == false)
                {
                    button.BorderBrush = Brushes.Red;
                    button.BorderThickness = new Thickness(2);
                    buttonid = (int)button.Tag;
                    isselected = true;
                }
                else
                {
                    // Each child is cast to Button, which holds because Load adds only buttons to
                    // gridMain.
                    foreach (Button c in gridMain.Children)
                    {
                        c.BorderThickness = new Thickness(1);
                        c.BorderBrush = Brushes.Black;
                        isselected = false;

                    }
                }
            }

            
        }

        /// <summary>
        /// Closing goes back to the list picker by opening a new ButtonsList modally.
        /// </summary>
        private void Window_Closed(object sender, EventArgs e)
        {
            var open = new ButtonsList();
            open.ShowDialog(); 
        }
    }
}
