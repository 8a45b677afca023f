// Stand-in for the ColorPicker of the Extended.Wpf.Toolkit package, which the registry does not serve:
// a drop-down of the named WPF colours, with the SelectedColor that AddButton reads and sets.
using System.Linq;
using System.Reflection;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Markup;
using System.Windows.Media;

[assembly: XmlnsDefinition("http://schemas.xceed.com/wpf/xaml/toolkit", "Xceed.Wpf.Toolkit")]

namespace Xceed.Wpf.Toolkit
{
    public class ColorPicker : ComboBox
    {
        public static readonly DependencyProperty SelectedColorProperty = DependencyProperty.Register(
            "SelectedColor", typeof(Color?), typeof(ColorPicker),
            new FrameworkPropertyMetadata(null, FrameworkPropertyMetadataOptions.BindsTwoWayByDefault, OnSelectedColorChanged));

        private static readonly PropertyInfo[] NamedColors = typeof(Colors).GetProperties(BindingFlags.Public | BindingFlags.Static);

        public ColorPicker()
        {
            ItemsSource = NamedColors;
            DisplayMemberPath = "Name";
            SelectionChanged += (sender, e) =>
            {
                PropertyInfo named = SelectedItem as PropertyInfo;
                if (named != null)
                    SelectedColor = (Color)named.GetValue(null);
            };
        }

        public Color? SelectedColor
        {
            get { return (Color?)GetValue(SelectedColorProperty); }
            set { SetValue(SelectedColorProperty, value); }
        }

        private static void OnSelectedColorChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            ColorPicker picker = (ColorPicker)d;
            Color? color = (Color?)e.NewValue;
            // A colour outside the named WPF colours leaves no item selected here, while the
            // toolkit's picker can also show and edit arbitrary colours.
            picker.SelectedItem = NamedColors.FirstOrDefault(p => color.HasValue && (Color)p.GetValue(null) == color.Value);
        }
    }
}
