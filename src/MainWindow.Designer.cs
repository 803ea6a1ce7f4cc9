using System.Drawing;
using System.Windows.Forms;

namespace TalreVel
{
    public partial class MainWindow
    {
        private ComboBox pageSizeComboBox;
        private ListView pageSettingsListView;

        /// <summary>
        /// Makes the window's controls.
        /// </summary>
        private void InitializeComponent()
        {
            this.pageSizeComboBox = new ComboBox();
            this.pageSettingsListView = new ListView();
            this.SuspendLayout();
            //
            // pageSizeComboBox
            //
            this.pageSizeComboBox.Name = "pageSizeComboBox";
            this.pageSizeComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
            this.pageSizeComboBox.Items.AddRange(new object[] { "A0", "A1", "A2", "A3", "A4", "A5", "A6" });
            this.pageSizeComboBox.Location = new Point(12, 12);
            this.pageSizeComboBox.Size = new Size(100, 21);
            this.pageSizeComboBox.SelectedIndexChanged += new System.EventHandler(this.pageSizeComboBox_SelectedIndexChanged);
            //
            // pageSettingsListView
            //
            this.pageSettingsListView.Name = "pageSettingsListView";
            this.pageSettingsListView.View = View.Details;
            this.pageSettingsListView.Columns.Add("Setting", 100);
            this.pageSettingsListView.Columns.Add("Value", 170);
            this.pageSettingsListView.Location = new Point(12, 40);
            this.pageSettingsListView.Size = new Size(290, 180);
            //
            // MainWindow
            //
            this.ClientSize = new Size(314, 232);
            this.Controls.Add(this.pageSizeComboBox);
            this.Controls.Add(this.pageSettingsListView);
            this.Name = "MainWindow";
            this.Text = "TalreVel";
            this.ResumeLayout(false);
        }
    }
}
