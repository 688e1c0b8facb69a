// Stand-in for the ImageComboBox library: an owner-drawn ComboBox whose items show an ImageList image beside their text.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;

namespace ImageComboBox
{
    public class ImageComboBox : ComboBox
    {
        public ImageComboBox()
        {
            DrawMode = DrawMode.OwnerDrawFixed;
            DropDownStyle = ComboBoxStyle.DropDownList;
        }

        public ImageList ImageList { get; set; }

        [DefaultValue(0)]
        public int Indent { get; set; }

        protected override void OnDrawItem(DrawItemEventArgs e)
        {
            e.DrawBackground();
            if (e.Index < 0 || e.Index >= Items.Count)
                return;
            object item = Items[e.Index];
            ImageComboBoxItem ii = item as ImageComboBoxItem;
            int x = e.Bounds.Left + Indent;
            if (ii != null && ImageList != null && ii.ImageIndex >= 0 && ii.ImageIndex < ImageList.Images.Count)
            {
                Size s = ImageList.ImageSize;
                ImageList.Draw(e.Graphics, x, e.Bounds.Top + (e.Bounds.Height - s.Height) / 2, ii.ImageIndex);
                x += s.Width + 2;
            }
            Rectangle r = new Rectangle(x, e.Bounds.Top, Math.Max(0, e.Bounds.Right - x), e.Bounds.Height);
            TextRenderer.DrawText(e.Graphics, GetItemText(item), e.Font, r, e.ForeColor, TextFormatFlags.VerticalCenter | TextFormatFlags.Left | TextFormatFlags.NoPrefix);
            e.DrawFocusRectangle();
        }
    }

    [Serializable]
    [TypeConverter(typeof(ImageComboBoxItemConverter))]
    public class ImageComboBoxItem
    {
        public ImageComboBoxItem()
        {
            Text = "";
            ImageIndex = -1;
        }

        public ImageComboBoxItem(string text, int imageIndex)
        {
            Text = text;
            ImageIndex = imageIndex;
        }

        public string Text { get; set; }

        public int ImageIndex { get; set; }

        public override string ToString()
        {
            return Text;
        }
    }

    // Converts an item from and to the invariant string "text, imageIndex" (the last comma separates the index).
    public class ImageComboBoxItemConverter : TypeConverter
    {
        public override bool CanConvertFrom(ITypeDescriptorContext context, Type sourceType)
        {
            return sourceType == typeof(string) || base.CanConvertFrom(context, sourceType);
        }

        public override bool CanConvertTo(ITypeDescriptorContext context, Type destinationType)
        {
            return destinationType == typeof(string) || base.CanConvertTo(context, destinationType);
        }

        public override object ConvertFrom(ITypeDescriptorContext context, CultureInfo culture, object value)
        {
            string s = value as string;
            if (s == null)
                return base.ConvertFrom(context, culture, value);
            int i = s.LastIndexOf(',');
            int index;
            if (i >= 0 && int.TryParse(s.Substring(i + 1).Trim(), NumberStyles.Integer, CultureInfo.InvariantCulture, out index))
                return new ImageComboBoxItem(s.Substring(0, i).Trim(), index);
            return new ImageComboBoxItem(s.Trim(), -1);
        }

        public override object ConvertTo(ITypeDescriptorContext context, CultureInfo culture, object value, Type destinationType)
        {
            ImageComboBoxItem item = value as ImageComboBoxItem;
            if (destinationType == typeof(string) && item != null)
                return item.Text + ", " + item.ImageIndex.ToString(CultureInfo.InvariantCulture);
            return base.ConvertTo(context, culture, value, destinationType);
        }
    }
}
