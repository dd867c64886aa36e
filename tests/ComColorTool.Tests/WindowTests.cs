/*
 * Windows Forms tests of the ComColorDisplay window. One checks that the title, icon and
 * colour-line picture are loaded from the form's resources. The other checks that FillFooter shows
 * the header's scan total and lines the footer's boxes up with the grid's columns.
 */
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Resources;
using System.Windows.Forms;
using ComColorTool.Core;
using Xunit;

namespace ComColorTool.Tests
{
    /// <summary>
    /// Needs an X display: run under xvfb-run.
    /// </summary>
    public class WindowTests
    {
        [Fact]
        public void StartShowsTitleIconAndColourLine()
        {
            using (ComColorDisplay form = new ComColorDisplay())
            {
                ResourceManager resources = new ResourceManager("ComColorTool.ComColorDisplay", typeof(ComColorDisplay).Assembly);
                Assert.Equal(resources.GetString("FormTitle"), form.Text);
                // Icons are compared by size, because two Icon objects are not equal unless they
                // are the same object.
                Assert.Equal(((Icon)resources.GetObject("$this.Icon")).Size, form.Icon.Size);
                Assert.NotNull(((PictureBox)form.Controls["picColorLine"]).Image);
            }
        }

        [Fact]
        public void FooterEndsUnderTheLastColumn()
        {
            using (ComColorDisplay form = new ComColorDisplay())
            {
                form.Show();
                DataGridView grid = (DataGridView)form.Controls["gvCounter"];
                Control footer = form.Controls["pnlFooter"];
                grid.DataSource = new List<ComColorDataToShown> { new ComColorDataToShown { Name = "alice" } };
                grid.Visible = footer.Visible = true;

                form.FillFooter(new ComColorDataHeader { Scan = 7 });

                // Controls["name"] only searches direct children, so the text box is looked up
                // inside the footer panel.
                TextBox scanTotal = (TextBox)footer.Controls["txtScanTotal"];
                int columns = grid.Columns.Cast<DataGridViewColumn>().Sum(c => c.Width);
                Assert.Equal("7", scanTotal.Text);
                // The grid is as wide as all its columns plus room for a vertical scroll bar.
                Assert.Equal(columns + SystemInformation.VerticalScrollBarWidth, grid.Width);
                // The scan total box ends under the last column, offset 12 to the left of the
                // grid's own left edge.
                Assert.Equal(grid.Left - 12 + columns, scanTotal.Right);
            }
        }
    }
}
