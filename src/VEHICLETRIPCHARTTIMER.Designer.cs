namespace BelraTro
{
    partial class VEHICLETRIPCHARTTIMER
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }







        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(VEHICLETRIPCHARTTIMER));
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.toolStripClose = new System.Windows.Forms.ToolStripButton();
            this.toolStripNew = new System.Windows.Forms.ToolStripButton();
            this.toolStripAlert = new System.Windows.Forms.ToolStripButton();
            this.toolStripPrint = new System.Windows.Forms.ToolStripButton();
            this.txtVEHPROID = new System.Windows.Forms.TextBox();
            this.txtVEHPRONAME = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.maskedTBFromDate = new System.Windows.Forms.MaskedTextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.cmbVEHICLETYPE = new System.Windows.Forms.ComboBox();
            this.label5 = new System.Windows.Forms.Label();
            this.txtVEHICLENO = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.cmbROUTENAME = new System.Windows.Forms.ComboBox();
            this.label3 = new System.Windows.Forms.Label();
            this.dgvTIMESTAMP = new System.Windows.Forms.DataGridView();
            this.maskedTBToDate = new System.Windows.Forms.MaskedTextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.dgvVehOwnerList = new System.Windows.Forms.DataGridView();
            this.btnGENERATE = new System.Windows.Forms.Button();
            this.toolStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvTIMESTAMP)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvVehOwnerList)).BeginInit();
            this.SuspendLayout();
            // 
            // toolStrip1
            // 
            this.toolStrip1.BackColor = System.Drawing.Color.Cornsilk;
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripClose,
            this.toolStripNew,
            this.toolStripAlert,
            this.toolStripPrint});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(1200, 25);
            this.toolStrip1.TabIndex = 23;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // toolStripClose
            // 
            this.toolStripClose.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripClose.Image = global::BelraTro.Properties.Resources.close_icon;
            this.toolStripClose.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripClose.Name = "toolStripClose";
            this.toolStripClose.Size = new System.Drawing.Size(23, 22);
            this.toolStripClose.Text = "CLOSE";
            this.toolStripClose.Click += new System.EventHandler(this.toolStripClose_Click);
            // 
            // toolStripNew
            // 
            this.toolStripNew.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripNew.Image = global::BelraTro.Properties.Resources.new_icon;
            this.toolStripNew.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripNew.Name = "toolStripNew";
            this.toolStripNew.Size = new System.Drawing.Size(23, 22);
            this.toolStripNew.Text = "RESET";
            // 
            // toolStripAlert
            // 
            this.toolStripAlert.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripAlert.Image = global::BelraTro.Properties.Resources.alert;
            this.toolStripAlert.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripAlert.Name = "toolStripAlert";
            this.toolStripAlert.Size = new System.Drawing.Size(23, 22);
            this.toolStripAlert.Text = "ALERT";
            this.toolStripAlert.Visible = false;
            // 
            // toolStripPrint
            // 
            this.toolStripPrint.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripPrint.Image = global::BelraTro.Properties.Resources.print;
            this.toolStripPrint.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripPrint.Name = "toolStripPrint";
            this.toolStripPrint.Size = new System.Drawing.Size(23, 22);
            this.toolStripPrint.Text = "PRINT";
            this.toolStripPrint.Visible = false;
            // 
            // txtVEHPROID
            // 
            this.txtVEHPROID.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtVEHPROID.Enabled = false;
            this.txtVEHPROID.Font = new System.Drawing.Font("Cambria", 12F);
            this.txtVEHPROID.Location = new System.Drawing.Point(713, 59);
            this.txtVEHPROID.MaxLength = 25;
            this.txtVEHPROID.Name = "txtVEHPROID";
            this.txtVEHPROID.Size = new System.Drawing.Size(50, 26);
            this.txtVEHPROID.TabIndex = 4;
            // 
            // txtVEHPRONAME
            // 
            this.txtVEHPRONAME.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtVEHPRONAME.Enabled = false;
            this.txtVEHPRONAME.Font = new System.Drawing.Font("Cambria", 12F);
            this.txtVEHPRONAME.Location = new System.Drawing.Point(522, 59);
            this.txtVEHPRONAME.MaxLength = 180;
            this.txtVEHPRONAME.Name = "txtVEHPRONAME";
            this.txtVEHPRONAME.Size = new System.Drawing.Size(189, 26);
            this.txtVEHPRONAME.TabIndex = 3;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Cambria", 11.25F, System.Drawing.FontStyle.Bold);
            this.label4.Location = new System.Drawing.Point(392, 63);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(125, 17);
            this.label4.TabIndex = 436;
            this.label4.Text = "VEHICLE OWNER";
            // 
            // maskedTBFromDate
            // 
            this.maskedTBFromDate.Font = new System.Drawing.Font("Cambria", 12F);
            this.maskedTBFromDate.Location = new System.Drawing.Point(208, 116);
            this.maskedTBFromDate.Mask = "00/00/0000";
            this.maskedTBFromDate.Name = "maskedTBFromDate";
            this.maskedTBFromDate.Size = new System.Drawing.Size(103, 26);
            this.maskedTBFromDate.TabIndex = 6;
            this.maskedTBFromDate.ValidatingType = typeof(System.DateTime);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Cambria", 11.25F, System.Drawing.FontStyle.Bold);
            this.label2.Location = new System.Drawing.Point(18, 120);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(156, 17);
            this.label2.TabIndex = 435;
            this.label2.Text = "LOADING FROM DATE";
            // 
            // cmbVEHICLETYPE
            // 
            this.cmbVEHICLETYPE.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.cmbVEHICLETYPE.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbVEHICLETYPE.Enabled = false;
            this.cmbVEHICLETYPE.Font = new System.Drawing.Font("Cambria", 12F);
            this.cmbVEHICLETYPE.FormattingEnabled = true;
            this.cmbVEHICLETYPE.Location = new System.Drawing.Point(208, 87);
            this.cmbVEHICLETYPE.MaxLength = 15;
            this.cmbVEHICLETYPE.Name = "cmbVEHICLETYPE";
            this.cmbVEHICLETYPE.Size = new System.Drawing.Size(160, 27);
            this.cmbVEHICLETYPE.TabIndex = 5;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("Cambria", 11.25F, System.Drawing.FontStyle.Bold);
            this.label5.Location = new System.Drawing.Point(18, 91);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(109, 17);
            this.label5.TabIndex = 434;
            this.label5.Text = "VEHICLE TYPE";
            // 
            // txtVEHICLENO
            // 
            this.txtVEHICLENO.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtVEHICLENO.Font = new System.Drawing.Font("Cambria", 12F);
            this.txtVEHICLENO.Location = new System.Drawing.Point(208, 59);
            this.txtVEHICLENO.MaxLength = 15;
            this.txtVEHICLENO.Name = "txtVEHICLENO";
            this.txtVEHICLENO.Size = new System.Drawing.Size(170, 26);
            this.txtVEHICLENO.TabIndex = 2;
            this.txtVEHICLENO.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtVEHICLENO_KeyDown);
            this.txtVEHICLENO.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtVEHICLENO_KeyPress);
            this.txtVEHICLENO.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtVEHICLENO_KeyUp);
            this.txtVEHICLENO.Leave += new System.EventHandler(this.txtVEHICLENO_Leave);
            this.txtVEHICLENO.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.txtVEHICLENO_PreviewKeyDown);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Cambria", 11.25F, System.Drawing.FontStyle.Bold);
            this.label1.Location = new System.Drawing.Point(18, 63);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(95, 17);
            this.label1.TabIndex = 433;
            this.label1.Text = "VEHICLE NO.";
            // 
            // cmbROUTENAME
            // 
            this.cmbROUTENAME.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.cmbROUTENAME.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbROUTENAME.Font = new System.Drawing.Font("Cambria", 12F);
            this.cmbROUTENAME.FormattingEnabled = true;
            this.cmbROUTENAME.Location = new System.Drawing.Point(208, 30);
            this.cmbROUTENAME.MaxLength = 120;
            this.cmbROUTENAME.Name = "cmbROUTENAME";
            this.cmbROUTENAME.Size = new System.Drawing.Size(555, 27);
            this.cmbROUTENAME.TabIndex = 1;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Cambria", 11.25F, System.Drawing.FontStyle.Bold);
            this.label3.Location = new System.Drawing.Point(18, 34);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(102, 17);
            this.label3.TabIndex = 432;
            this.label3.Text = "ROUTE NAME";
            // 
            // dgvTIMESTAMP
            // 
            this.dgvTIMESTAMP.AllowUserToAddRows = false;
            this.dgvTIMESTAMP.AllowUserToDeleteRows = false;
            this.dgvTIMESTAMP.BackgroundColor = System.Drawing.SystemColors.InactiveBorder;
            this.dgvTIMESTAMP.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvTIMESTAMP.Location = new System.Drawing.Point(4, 149);
            this.dgvTIMESTAMP.Name = "dgvTIMESTAMP";
            this.dgvTIMESTAMP.Size = new System.Drawing.Size(1191, 540);
            this.dgvTIMESTAMP.TabIndex = 8;
            this.dgvTIMESTAMP.TabStop = false;
            this.dgvTIMESTAMP.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvTIMESTAMP_CellContentClick);
            this.dgvTIMESTAMP.DataBindingComplete += new System.Windows.Forms.DataGridViewBindingCompleteEventHandler(this.dgvTIMESTAMP_DataBindingComplete);
            // 
            // maskedTBToDate
            // 
            this.maskedTBToDate.Font = new System.Drawing.Font("Cambria", 12F);
            this.maskedTBToDate.Location = new System.Drawing.Point(392, 116);
            this.maskedTBToDate.Mask = "00/00/0000";
            this.maskedTBToDate.Name = "maskedTBToDate";
            this.maskedTBToDate.Size = new System.Drawing.Size(103, 26);
            this.maskedTBToDate.TabIndex = 7;
            this.maskedTBToDate.ValidatingType = typeof(System.DateTime);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("Cambria", 11.25F, System.Drawing.FontStyle.Bold);
            this.label6.Location = new System.Drawing.Point(317, 121);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(69, 17);
            this.label6.TabIndex = 442;
            this.label6.Text = "TO DATE";
            // 
            // dgvVehOwnerList
            // 
            this.dgvVehOwnerList.AllowUserToAddRows = false;
            this.dgvVehOwnerList.AllowUserToDeleteRows = false;
            this.dgvVehOwnerList.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.AliceBlue;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Calibri", 11.25F, System.Drawing.FontStyle.Bold);
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.Color.Black;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvVehOwnerList.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvVehOwnerList.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.AllCells;
            this.dgvVehOwnerList.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
            this.dgvVehOwnerList.BackgroundColor = System.Drawing.Color.LavenderBlush;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.PaleTurquoise;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Century Gothic", 11.25F);
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvVehOwnerList.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.dgvVehOwnerList.ColumnHeadersHeight = 30;
            this.dgvVehOwnerList.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.Bisque;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Century Gothic", 11.25F);
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.Color.Black;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvVehOwnerList.DefaultCellStyle = dataGridViewCellStyle3;
            this.dgvVehOwnerList.EnableHeadersVisualStyles = false;
            this.dgvVehOwnerList.Location = new System.Drawing.Point(782, 102);
            this.dgvVehOwnerList.Name = "dgvVehOwnerList";
            this.dgvVehOwnerList.ReadOnly = true;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("Century Gothic", 11.25F);
            dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.Color.Black;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvVehOwnerList.RowHeadersDefaultCellStyle = dataGridViewCellStyle4;
            this.dgvVehOwnerList.RowHeadersWidth = 20;
            this.dgvVehOwnerList.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            dataGridViewCellStyle5.BackColor = System.Drawing.Color.Bisque;
            dataGridViewCellStyle5.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            dataGridViewCellStyle5.SelectionBackColor = System.Drawing.Color.Black;
            dataGridViewCellStyle5.SelectionForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle5.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvVehOwnerList.RowsDefaultCellStyle = dataGridViewCellStyle5;
            this.dgvVehOwnerList.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvVehOwnerList.Size = new System.Drawing.Size(233, 12);
            this.dgvVehOwnerList.TabIndex = 443;
            this.dgvVehOwnerList.Visible = false;
            this.dgvVehOwnerList.DataBindingComplete += new System.Windows.Forms.DataGridViewBindingCompleteEventHandler(this.dgvVehOwnerList_DataBindingComplete);
            this.dgvVehOwnerList.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dgvVehOwnerList_KeyDown);
            // 
            // btnGENERATE
            // 
            this.btnGENERATE.BackColor = System.Drawing.SystemColors.ButtonHighlight;
            this.btnGENERATE.Font = new System.Drawing.Font("Cambria", 11.25F, System.Drawing.FontStyle.Bold);
            this.btnGENERATE.Image = global::BelraTro.Properties.Resources.ok;
            this.btnGENERATE.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btnGENERATE.Location = new System.Drawing.Point(522, 93);
            this.btnGENERATE.Name = "btnGENERATE";
            this.btnGENERATE.Size = new System.Drawing.Size(189, 50);
            this.btnGENERATE.TabIndex = 8;
            this.btnGENERATE.Text = "GET TIME STAMP";
            this.btnGENERATE.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btnGENERATE.UseVisualStyleBackColor = false;
            this.btnGENERATE.Click += new System.EventHandler(this.btnGENERATE_Click);
            // 
            // VEHICLETRIPCHARTTIMER
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 20F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(1200, 692);
            this.Controls.Add(this.dgvVehOwnerList);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.maskedTBToDate);
            this.Controls.Add(this.btnGENERATE);
            this.Controls.Add(this.dgvTIMESTAMP);
            this.Controls.Add(this.txtVEHPROID);
            this.Controls.Add(this.txtVEHPRONAME);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.maskedTBFromDate);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.cmbVEHICLETYPE);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.txtVEHICLENO);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.cmbROUTENAME);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.toolStrip1);
            this.Font = new System.Drawing.Font("Century Gothic", 11.25F);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.MaximizeBox = false;
            this.Name = "VEHICLETRIPCHARTTIMER";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "VEHICLE TRIP CHART TIMER";
            this.Load += new System.EventHandler(this.VEHICLETRIPCHARTTIMER_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.VEHICLETRIPCHARTTIMER_KeyDown);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvTIMESTAMP)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvVehOwnerList)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton toolStripClose;
        private System.Windows.Forms.ToolStripButton toolStripNew;
        private System.Windows.Forms.ToolStripButton toolStripAlert;
        private System.Windows.Forms.ToolStripButton toolStripPrint;
        private System.Windows.Forms.TextBox txtVEHPROID;
        private System.Windows.Forms.TextBox txtVEHPRONAME;
        private System.Windows.Forms.Label label4;
        public System.Windows.Forms.MaskedTextBox maskedTBFromDate;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.ComboBox cmbVEHICLETYPE;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox txtVEHICLENO;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox cmbROUTENAME;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.DataGridView dgvTIMESTAMP;
        private System.Windows.Forms.Button btnGENERATE;
        public System.Windows.Forms.MaskedTextBox maskedTBToDate;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.DataGridView dgvVehOwnerList;
    }
}
