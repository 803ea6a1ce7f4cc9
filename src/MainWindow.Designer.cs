using System.Drawing;
using System.Windows.Forms;

namespace TalreVel
{
    public partial class MainWindow
    {
        private ComboBox pageSizeComboBox;
        private ListView pageSettingsListView;
        private TextBox inputTextBox;
        private Button decodeButton;
        private TextBox resultTextBox;

        /// <summary>
        /// Makes the window's controls.
        /// </summary>
        private void InitializeComponent()
        {
            this.pageSizeComboBox = new ComboBox();
            this.pageSettingsListView = new ListView();
            this.inputTextBox = new TextBox();
            this.decodeButton = new Button();
            this.resultTextBox = new TextBox();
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
            // inputTextBox
            //
            this.inputTextBox.Name = "inputTextBox";
            this.inputTextBox.Multiline = true;
            this.inputTextBox.ScrollBars = ScrollBars.Vertical;
            this.inputTextBox.Location = new Point(314, 12);
            this.inputTextBox.Size = new Size(290, 80);
            //
            // decodeButton
            //
            this.decodeButton.Name = "decodeButton";
            this.decodeButton.Text = "Decode";
            this.decodeButton.Location = new Point(314, 100);
            this.decodeButton.Size = new Size(75, 23);
            this.decodeButton.Click += new System.EventHandler(this.decodeButton_Click);
            //
            // resultTextBox
            //
            this.resultTextBox.Name = "resultTextBox";
            this.resultTextBox.Multiline = true;
            this.resultTextBox.ScrollBars = ScrollBars.Vertical;
            this.resultTextBox.ReadOnly = true;
            this.resultTextBox.Location = new Point(314, 132);
            this.resultTextBox.Size = new Size(290, 88);
            //
            // MainWindow
            //
            this.ClientSize = new Size(616, 232);
            this.Controls.Add(this.pageSizeComboBox);
            this.Controls.Add(this.pageSettingsListView);
            this.Controls.Add(this.inputTextBox);
            this.Controls.Add(this.decodeButton);
            this.Controls.Add(this.resultTextBox);
            this.Name = "MainWindow";
            this.Text = "TalreVel";
            this.ResumeLayout(false);
        }
    }
}
