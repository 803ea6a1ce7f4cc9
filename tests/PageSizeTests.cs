/*
 * Checks that choosing a page size fills the settings view with that size's seven CommonString
 * values, in row order. The test sets the combo box index directly and reads the view after each
 * change.
 */
using System.Linq;
using System.Windows.Forms;
using TalreVel.Common;
using Xunit;

namespace TalreVel.Tests
{
    public class PageSizeTests
    {
        private static string[] Shown(ListView view)
        {
            // Reads the second column, Value, of each row; the first column holds the setting
            // names.
            return view.Items.Cast<ListViewItem>().Select(item => item.SubItems[1].Text).ToArray();
        }

        [Fact]
        public void ChoosingASizeShowsThatSizesSettings()
        {
            using (var window = new MainWindow())
            {
                var comboBox = (ComboBox)window.Controls["pageSizeComboBox"];
                var view = (ListView)window.Controls["pageSettingsListView"];
                // Before any choice is made, the first row already shows A4, so the window opens
                // on A4.
                Assert.Equal(CommonString.c_ISOA4Size, Shown(view)[0]);

                // Indexes follow the list order A0 to A6, so 6 selects A6 and 0 selects A0.
                // Setting SelectedIndex raises the change event, which refills the view.
                comboBox.SelectedIndex = 6;
                Assert.Equal(new[] { CommonString.c_ISOA6Size, CommonString.c_ISOA6PageMargin,
                    CommonString.c_ISOA6TopMargin, CommonString.c_ISOA6BottomMargin, CommonString.c_ISOA6LeftMargin,
                    CommonString.c_ISOA6RightMargin, CommonString.c_ISOA6Orientation }, Shown(view));

                comboBox.SelectedIndex = 0;
                Assert.Equal(new[] { CommonString.c_ISOA0Size, CommonString.c_ISOA0PageMargin,
                    CommonString.c_ISOA0TopMargin, CommonString.c_ISOA0BottomMargin, CommonString.c_ISOA0LeftMargin,
                    CommonString.c_ISOA0RightMargin, CommonString.c_ISOA0Orientation }, Shown(view));
            }
        }
    }
}
