/*
 * Grid text cell that also shows an image on its right, as TextAndImageColumn reserves it. A cell
 * without its own image shows the owning TextAndImageColumn's image, if that has one.
 */
using System.Windows.Forms;
using System.Drawing;

public class TextAndImageCell : DataGridViewTextBoxCell
{
    private Image imageValue;
    private Size imageSize;

    /// <summary>
    /// Base Clone does not copy fields this class adds, so the image and its size are copied here.
    /// </summary>
    public override object Clone()
    {
        TextAndImageCell c = base.Clone() as TextAndImageCell;
        c.imageValue = this.imageValue;
        c.imageSize = this.imageSize;
        return c;
    }

    public Image Image
    {
        get
        {
            if (this.imageValue == null && this.OwningTextAndImageColumn != null)
            {
                return this.OwningTextAndImageColumn.Image;
            }
            return this.imageValue;
        }
        set
        {
            if (this.imageValue != value)
            {
                this.imageValue = value;
                this.imageSize = value == null ? Size.Empty : value.Size;
                // Like the column, only the right padding changes, to the image width.
                Padding inheritedPadding = this.InheritedStyle.Padding;
                this.Style.Padding = new Padding(inheritedPadding.Left, inheritedPadding.Top,
                                                 this.imageSize.Width, inheritedPadding.Bottom);
            }
        }
    }

    protected override void Paint(Graphics graphics, Rectangle clipBounds, Rectangle cellBounds, int rowIndex,
                                  DataGridViewElementStates cellState, object value, object formattedValue,
                                  string errorText, DataGridViewCellStyle cellStyle,
                                  DataGridViewAdvancedBorderStyle advancedBorderStyle, DataGridViewPaintParts paintParts)
    {
        // Background, border and text first, then the image at the right end, centred vertically.
        base.Paint(graphics, clipBounds, cellBounds, rowIndex, cellState, value, formattedValue,
                   errorText, cellStyle, advancedBorderStyle, paintParts);

        Image image = this.Image;
        if (image != null)
        {
            System.Drawing.Drawing2D.GraphicsContainer container = graphics.BeginContainer();
            graphics.SetClip(cellBounds);
            graphics.DrawImageUnscaled(image, cellBounds.Right - image.Width - 2,
                                       cellBounds.Top + (cellBounds.Height - image.Height) / 2);
            graphics.EndContainer(container);
        }
    }

    private TextAndImageColumn OwningTextAndImageColumn
    {
        get
        {
            return this.OwningColumn as TextAndImageColumn;
        }
    }
}
