namespace BelraTro
{
    partial class frmTripEdit
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmTripEdit));
            this.dgvTripDetails = new System.Windows.Forms.DataGridView();
            this.btnSAVE = new System.Windows.Forms.Button();
            this.btnDELETE = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.lblRoute = new System.Windows.Forms.Label();
            this.lblVehicleNo = new System.Windows.Forms.Label();
            this.lblLoadingDate = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.dgvTripDetails)).BeginInit();
            this.SuspendLayout();
            // 
            // dgvTripDetails
            // 
            this.dgvTripDetails.BackgroundColor = System.Drawing.Color.Lavender;
            this.dgvTripDetails.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvTripDetails.Location = new System.Drawing.Point(12, 78);
            this.dgvTripDetails.Name = "dgvTripDetails";
            this.dgvTripDetails.Size = new System.Drawing.Size(853, 357);
            this.dgvTripDetails.TabIndex = 0;
            this.dgvTripDetails.CellBeginEdit += new System.Windows.Forms.DataGridViewCellCancelEventHandler(this.dgvTripDetails_CellBeginEdit);
            this.dgvTripDetails.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvTripDetails_CellClick);
            this.dgvTripDetails.CellEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvTripDetails_CellEnter);
            this.dgvTripDetails.DataBindingComplete += new System.Windows.Forms.DataGridViewBindingCompleteEventHandler(this.dgvTripDetails_DataBindingComplete);
            // 
            // btnSAVE
            // 
            this.btnSAVE.BackColor = System.Drawing.SystemColors.ButtonHighlight;
            this.btnSAVE.Font = new System.Drawing.Font("Cambria", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnSAVE.Image = global::BelraTro.Properties.Resources.save;
            this.btnSAVE.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btnSAVE.Location = new System.Drawing.Point(696, 445);
            this.btnSAVE.Name = "btnSAVE";
            this.btnSAVE.Size = new System.Drawing.Size(85, 45);
            this.btnSAVE.TabIndex = 13;
            this.btnSAVE.Text = "&SAVE";
            this.btnSAVE.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btnSAVE.UseVisualStyleBackColor = false;
            this.btnSAVE.Click += new System.EventHandler(this.btnSAVE_Click);
            // 
            // btnDELETE
            // 
            this.btnDELETE.BackColor = System.Drawing.SystemColors.ButtonHighlight;
            this.btnDELETE.Font = new System.Drawing.Font("Cambria", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnDELETE.Image = global::BelraTro.Properties.Resources.delete;
            this.btnDELETE.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btnDELETE.Location = new System.Drawing.Point(780, 445);
            this.btnDELETE.Name = "btnDELETE";
            this.btnDELETE.Size = new System.Drawing.Size(85, 45);
            this.btnDELETE.TabIndex = 15;
            this.btnDELETE.Text = "&DELETE";
            this.btnDELETE.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btnDELETE.UseVisualStyleBackColor = false;
            this.btnDELETE.Click += new System.EventHandler(this.btnDELETE_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 6);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(58, 17);
            this.label1.TabIndex = 16;
            this.label1.Text = "Route - ";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(12, 27);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(94, 17);
            this.label2.TabIndex = 17;
            this.label2.Text = "Vehicle No. - ";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(12, 48);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(105, 17);
            this.label3.TabIndex = 18;
            this.label3.Text = "Loading Date -";
            // 
            // lblRoute
            // 
            this.lblRoute.AutoSize = true;
            this.lblRoute.Location = new System.Drawing.Point(124, 6);
            this.lblRoute.Name = "lblRoute";
            this.lblRoute.Size = new System.Drawing.Size(61, 17);
            this.lblRoute.TabIndex = 19;
            this.lblRoute.Text = "lblRoute";
            // 
            // lblVehicleNo
            // 
            this.lblVehicleNo.AutoSize = true;
            this.lblVehicleNo.Location = new System.Drawing.Point(124, 27);
            this.lblVehicleNo.Name = "lblVehicleNo";
            this.lblVehicleNo.Size = new System.Drawing.Size(89, 17);
            this.lblVehicleNo.TabIndex = 20;
            this.lblVehicleNo.Text = "lblVehicleNo";
            // 
            // lblLoadingDate
            // 
            this.lblLoadingDate.AutoSize = true;
            this.lblLoadingDate.Location = new System.Drawing.Point(124, 48);
            this.lblLoadingDate.Name = "lblLoadingDate";
            this.lblLoadingDate.Size = new System.Drawing.Size(108, 17);
            this.lblLoadingDate.TabIndex = 21;
            this.lblLoadingDate.Text = "lblLoadingDate";
            // 
            // frmTripEdit
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.ClientSize = new System.Drawing.Size(878, 498);
            this.Controls.Add(this.lblLoadingDate);
            this.Controls.Add(this.lblVehicleNo);
            this.Controls.Add(this.lblRoute);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.btnSAVE);
            this.Controls.Add(this.btnDELETE);
            this.Controls.Add(this.dgvTripDetails);
            this.Font = new System.Drawing.Font("Century Gothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.Margin = new System.Windows.Forms.Padding(4);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmTripEdit";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Trip Edit";
            this.Load += new System.EventHandler(this.frmTripEdit_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmTripEdit_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.dgvTripDetails)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.DataGridView dgvTripDetails;
        private System.Windows.Forms.Button btnSAVE;
        private System.Windows.Forms.Button btnDELETE;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label lblRoute;
        private System.Windows.Forms.Label lblVehicleNo;
        private System.Windows.Forms.Label lblLoadingDate;
    }
}
