/*
 * Stand-in for the maker's DFS-file selection dialog (LANNOLOR.Generic.DfsSelection.GUI): a small
 * modal dialog with a file box and browse button, and one item-number box for each item request,
 * labelled with its SelectionDescr. OK hands back the file and the item numbers; Cancel leaves
 * FileName and ItemNumbers as they were. The file itself is not opened.
 */
using System;
using System.Windows.Forms;

namespace LANNOLOR.Generic.DfsSelection.GUI
{
    /// <summary>
    /// Lets the user pick a DFS file and the number of each requested item in it
    /// </summary>
    public class SelectDfsFileDialog : Form
    {
        private readonly NumericUpDown[] itemBoxes;
        private string fileName = string.Empty;
        private int[] itemNumbers;
        private Label labelFile;
        private TextBox textBoxFile;
        private Button buttonBrowse;
        private Button buttonOK;
        private Button buttonCancel;

        public SelectDfsFileDialog(Constraints.Constraints constraints)
        {
            InitializeComponent();
            itemBoxes = new NumericUpDown[constraints.ItemRequests.Count];
            itemNumbers = new int[itemBoxes.Length];
            for (int i = 0; i < itemBoxes.Length; i++)
            {
                itemNumbers[i] = i + 1;
                Label label = new Label();
                label.AutoSize = true;
                label.Location = new System.Drawing.Point(12, 48 + 28 * i);
                label.Text = constraints.ItemRequests[i].SelectionDescr + ":";
                itemBoxes[i] = new NumericUpDown();
                itemBoxes[i].Location = new System.Drawing.Point(140, 45 + 28 * i);
                itemBoxes[i].Minimum = 1;
                itemBoxes[i].Maximum = 10000;
                itemBoxes[i].Value = i + 1;
                Controls.Add(label);
                Controls.Add(itemBoxes[i]);
            }
            buttonOK.Top = buttonCancel.Top = 56 + 28 * itemBoxes.Length;
            ClientSize = new System.Drawing.Size(ClientSize.Width, buttonOK.Bottom + 12);
        }

        /// <summary>
        /// Gets or sets the filter of the browse dialog
        /// </summary>
        public string Filter { get; set; }

        /// <summary>
        /// Gets or sets the default extension of the browse dialog
        /// </summary>
        public string DefaultExt { get; set; }

        /// <summary>
        /// Gets or sets the chosen file
        /// </summary>
        public string FileName
        {
            get { return fileName; }
            set
            {
                fileName = value ?? string.Empty;
                textBoxFile.Text = fileName;
            }
        }

        /// <summary>
        /// Gets or sets the item number of each request, in request order
        /// </summary>
        public int[] ItemNumbers
        {
            get { return itemNumbers; }
            set
            {
                itemNumbers = value;
                for (int i = 0; i < itemBoxes.Length && i < value.Length; i++)
                    itemBoxes[i].Value = Math.Max(itemBoxes[i].Minimum, Math.Min(itemBoxes[i].Maximum, value[i]));
            }
        }

        private void buttonBrowse_Click(object sender, EventArgs e)
        {
            OpenFileDialog dialog = new OpenFileDialog();
            // An OpenFileDialog refuses a filter that ends in a stray '|'.
            dialog.Filter = (Filter ?? string.Empty).TrimEnd('|');
            dialog.DefaultExt = DefaultExt;
            dialog.FileName = textBoxFile.Text;
            if (dialog.ShowDialog(this) == DialogResult.OK)
                textBoxFile.Text = dialog.FileName;
        }

        private void buttonOK_Click(object sender, EventArgs e)
        {
            fileName = textBoxFile.Text;
            itemNumbers = new int[itemBoxes.Length];
            for (int i = 0; i < itemBoxes.Length; i++)
                itemNumbers[i] = (int)itemBoxes[i].Value;
        }

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.labelFile = new System.Windows.Forms.Label();
            this.textBoxFile = new System.Windows.Forms.TextBox();
            this.buttonBrowse = new System.Windows.Forms.Button();
            this.buttonOK = new System.Windows.Forms.Button();
            this.buttonCancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // labelFile
            // 
            this.labelFile.AutoSize = true;
            this.labelFile.Location = new System.Drawing.Point(12, 15);
            this.labelFile.Name = "labelFile";
            this.labelFile.Text = "File:";
            // 
            // textBoxFile
            // 
            this.textBoxFile.Location = new System.Drawing.Point(60, 12);
            this.textBoxFile.Name = "textBoxFile";
            this.textBoxFile.Size = new System.Drawing.Size(300, 20);
            this.textBoxFile.TabIndex = 0;
            // 
            // buttonBrowse
            // 
            this.buttonBrowse.Location = new System.Drawing.Point(366, 10);
            this.buttonBrowse.Name = "buttonBrowse";
            this.buttonBrowse.Size = new System.Drawing.Size(39, 23);
            this.buttonBrowse.TabIndex = 1;
            this.buttonBrowse.Text = "...";
            this.buttonBrowse.Click += new System.EventHandler(this.buttonBrowse_Click);
            // 
            // buttonOK
            // 
            this.buttonOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.buttonOK.Location = new System.Drawing.Point(249, 56);
            this.buttonOK.Name = "buttonOK";
            this.buttonOK.Size = new System.Drawing.Size(75, 23);
            this.buttonOK.TabIndex = 2;
            this.buttonOK.Text = "OK";
            this.buttonOK.Click += new System.EventHandler(this.buttonOK_Click);
            // 
            // buttonCancel
            // 
            this.buttonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.buttonCancel.Location = new System.Drawing.Point(330, 56);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Size = new System.Drawing.Size(75, 23);
            this.buttonCancel.TabIndex = 3;
            this.buttonCancel.Text = "Cancel";
            // 
            // SelectDfsFileDialog
            // 
            this.AcceptButton = this.buttonOK;
            this.CancelButton = this.buttonCancel;
            this.ClientSize = new System.Drawing.Size(417, 91);
            this.Controls.Add(this.labelFile);
            this.Controls.Add(this.textBoxFile);
            this.Controls.Add(this.buttonBrowse);
            this.Controls.Add(this.buttonOK);
            this.Controls.Add(this.buttonCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "SelectDfsFileDialog";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Select DFS file";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
