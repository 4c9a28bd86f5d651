/*
 * Grid text column that also carries an image. Its cells come from a TextAndImageCell template,
 * and setting Image records the image size and reserves space for it in the default cell padding.
 */
using System.Windows.Forms;
using System.Drawing;

public class TextAndImageColumn : DataGridViewTextBoxColumn
{
    public TextAndImageColumn()
    {
        this.CellTemplate = new TextAndImageCell();
    }
    /// <summary>
    /// Base Clone does not copy fields this class adds, so the image and its size are copied here.
    /// </summary>
    public override object Clone()
    {
        TextAndImageColumn c = base.Clone() as TextAndImageColumn;
        c.imageValue = this.imageValue;
        c.imageSize = this.imageSize;
        return c;
    }
    public Image Image
    {
        get
        {
            return this.imageValue;
        }
        set
        {
            // Assigning the same image does nothing. A new value must not be null, because its
            // Size is read.
            if (this.Image != value)
            {
                this.imageValue = value;
                this.imageSize = value.Size;
                // Only the right padding changes. For example, inherited padding 2,2,2,2 with a
                // 16-wide image gives 2,2,16,2.
                if (this.InheritedStyle != null)
                {
                    Padding inheritedPadding = this.InheritedStyle.Padding;
                    this.DefaultCellStyle.Padding = new Padding(inheritedPadding.Left, inheritedPadding.Top,
                                                    this.imageSize.Width, inheritedPadding.Bottom);
                }
            }
        }
    }

    private TextAndImageCell TextAndImageCellTemplate
    {
        get
        {
            return this.CellTemplate as TextAndImageCell;
        }
    }

    internal Size ImageSize
    {
        get
        {
            return this.imageSize;
        }
    }

    private Image imageValue;
    private Size imageSize;
}
