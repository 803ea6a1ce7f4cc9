/*
 * Shows the page settings of a chosen ISO A paper size as rows in a two-column list. When the
 * selection changes, the handler copies the combo box index into pageSizeIndex and sets seven
 * strings to A4's values. InitPageFormat then overwrites those strings through ref parameters with
 * the chosen size's CommonString constants, and the handler writes each name and value as a row.
 * pageSizeIndex is the only state the two methods share, so it must be set before InitPageFormat
 * runs.
 */
using System.Windows.Forms;
using TalreVel.Common;

namespace TalreVel
{
    public partial class MainWindow : Form
    {
        /// <summary>
        /// The ISO A size that InitPageFormat fills: 0 to 6 for A0 to A6.
        /// </summary>
        private int pageSizeIndex;

        public MainWindow()
        {
            // The designer creates the combo box here, so its selection can only be set after this
            // call.
            InitializeComponent();
            // Selects A4 at startup. Assigning SelectedIndex raises SelectedIndexChanged when the
            // value actually changes, so an attached handler fills the list before the user picks
            // anything.
            pageSizeComboBox.SelectedIndex = 4;
        }

        /// <summary>
        /// Fills and shows the page settings for the chosen size, starting from A4's.
        /// </summary>
        private void pageSizeComboBox_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            // These A4 values are the fallback. InitPageFormat changes them only for an index from
            // 0 to 6, so with no selection (index -1) the list still shows A4's settings.
            string pageSize = CommonString.c_ISOA4Size;
            string pageMargin = CommonString.c_ISOA4PageMargin;
            string topMarginStr = CommonString.c_ISOA4TopMargin;
            string bottomMarginStr = CommonString.c_ISOA4BottomMargin;
            string leftMarginStr = CommonString.c_ISOA4LeftMargin;
            string rightMarginStr = CommonString.c_ISOA4RightMargin;
            string orientation = CommonString.c_ISOA4Orientation;
            // This must be set before the call, because InitPageFormat reads this field rather
            // than taking the index as an argument.
            pageSizeIndex = pageSizeComboBox.SelectedIndex;
            InitPageFormat(ref pageSize, ref pageMargin, ref topMarginStr, ref bottomMarginStr,
                ref leftMarginStr, ref rightMarginStr, ref orientation);
            // names and values are parallel arrays whose entry i together forms one row, so both
            // must keep the same order and length.
            string[] names = { "Size", "Page margin", "Top margin", "Bottom margin", "Left margin", "Right margin", "Orientation" };
            string[] values = { pageSize, pageMargin, topMarginStr, bottomMarginStr, leftMarginStr, rightMarginStr, orientation };
            // Clearing first stops rows from an earlier selection from piling up above the new
            // ones.
            pageSettingsListView.Items.Clear();
            for (int i = 0; i < names.Length; i++)
            {
                // Add makes a row whose first column holds the name, and SubItems.Add puts the
                // value in the second column.
                pageSettingsListView.Items.Add(names[i]).SubItems.Add(values[i]);
            }
        }

        /// <summary>
        /// Picks one branch by pageSizeIndex and overwrites all seven ref strings with that size's
        /// CommonString constants; index 2, for example, gives the A2 values. For any other index
        /// it returns without touching them, so callers must pass in defaults.
        /// </summary>
        private void InitPageFormat(ref string pageSize, ref string pageMargin,
            ref string topMarginStr, ref string bottomMarginStr,
            ref string leftMarginStr, ref string rightMarginStr,
            ref string orientation)
        {
            if (pageSizeIndex == 0)
            {
                pageSize = CommonString.c_ISOA0Size;
                pageMargin = CommonString.c_ISOA0PageMargin;
                topMarginStr = CommonString.c_ISOA0TopMargin;
                bottomMarginStr = CommonString.c_ISOA0BottomMargin;
                leftMarginStr = CommonString.c_ISOA0LeftMargin;
                rightMarginStr = CommonString.c_ISOA0RightMargin;
                orientation = CommonString.c_ISOA0Orientation;
            }
            else if (pageSizeIndex == 1)
            {
                pageSize = CommonString.c_ISOA1Size;
                pageMargin = CommonString.c_ISOA1PageMargin;
                topMarginStr = CommonString.c_ISOA1TopMargin;
                bottomMarginStr = CommonString.c_ISOA1BottomMargin;
                leftMarginStr = CommonString.c_ISOA1LeftMargin;
                rightMarginStr = CommonString.c_ISOA1RightMargin;
                orientation = CommonString.c_ISOA1Orientation;
            }
            else if (pageSizeIndex == 2)
            {
                pageSize = CommonString.c_ISOA2Size;
                pageMargin = CommonString.c_ISOA2PageMargin;
                topMarginStr = CommonString.c_ISOA2TopMargin;
                bottomMarginStr = CommonString.c_ISOA2BottomMargin;
                leftMarginStr = CommonString.c_ISOA2LeftMargin;
                rightMarginStr = CommonString.c_ISOA2RightMargin;
                orientation = CommonString.c_ISOA2Orientation;
            }
            else if (pageSizeIndex == 3)
            {
                pageSize = CommonString.c_ISOA3Size;
                pageMargin = CommonString.c_ISOA3PageMargin;
                topMarginStr = CommonString.c_ISOA3TopMargin;
                bottomMarginStr = CommonString.c_ISOA3BottomMargin;
                leftMarginStr = CommonString.c_ISOA3LeftMargin;
                rightMarginStr = CommonString.c_ISOA3RightMargin;
                orientation = CommonString.c_ISOA3Orientation;
            }
            else if (pageSizeIndex == 4)
            {
                // These are the same A4 constants the handler starts from, so index 4 gives the
                // same rows as an index that matches no branch.
                pageSize = CommonString.c_ISOA4Size;
                pageMargin = CommonString.c_ISOA4PageMargin;
                topMarginStr = CommonString.c_ISOA4TopMargin;
                bottomMarginStr = CommonString.c_ISOA4BottomMargin;
                leftMarginStr = CommonString.c_ISOA4LeftMargin;
                rightMarginStr = CommonString.c_ISOA4RightMargin;
                orientation = CommonString.c_ISOA4Orientation;
            }
            else if (pageSizeIndex == 5)
            {
                pageSize = CommonString.c_ISOA5Size;
                pageMargin = CommonString.c_ISOA5PageMargin;
                topMarginStr = CommonString.c_ISOA5TopMargin;
                bottomMarginStr = CommonString.c_ISOA5BottomMargin;
                leftMarginStr = CommonString.c_ISOA5LeftMargin;
                rightMarginStr = CommonString.c_ISOA5RightMargin;
                orientation = CommonString.c_ISOA5Orientation;
            }
            else if (pageSizeIndex == 6)
            {
                pageSize = CommonString.c_ISOA6Size;
                pageMargin = CommonString.c_ISOA6PageMargin;
                topMarginStr = CommonString.c_ISOA6TopMargin;
                bottomMarginStr = CommonString.c_ISOA6BottomMargin;
                leftMarginStr = CommonString.c_ISOA6LeftMargin;
                rightMarginStr = CommonString.c_ISOA6RightMargin;
                orientation = CommonString.c_ISOA6Orientation;
            }
        }
    }
}
