using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;


namespace BelraTro
{
    public class CREATEROUTE : Form
    {
        private SqlConnection con;
        private SqlDataAdapter da;
        private SqlDataReader reader;
        private SqlCommand cmd;
        private DataSet ds;
        private DataSet dsVT;
        private DataTable dt;
        public string data;
        public int i, j;

        private System.ComponentModel.IContainer components;

        private DataLAccess dlac = new DataLAccess();

        private ToolTip tooltip = new ToolTip();
        public string routeid = "";
        public string routename = "";

        public CREATEROUTE()
        {
            dlac.CreateConnection();
            con = new SqlConnection(dlac.SqlCon.ConnectionString);
            InitializeComponent();

        }

        private void CREATEROUTE_Load(object sender, EventArgs e)
        {
            try
            {
                BINDVEHICLETYPE();
                BINDROUTE();
                BINDLOCATION();
                BINDDGV();
                AttachEventsToAllTextBoxes(this);
                cmbROUTENAME.Focus();
            }
            catch (SqlException ex)
            {
                MessageBox.Show(ex.Message.ToString());
            }
            catch (Exception ex1)
            {
                MessageBox.Show(ex1.Message.ToString());
            }
            finally
            {
                con.Close();
            }

        }
        private void AttachEventsToAllTextBoxes(Control parent)
        {
            foreach (Control control in parent.Controls)
            {
                if (control is TextBox textBox)
                {
                    textBox.Enter += TextBox_Enter;
                }
                else if (control is RichTextBox rtbox)
                {
                    rtbox.Enter += RichTextBox_Enter;
                }
                else if (control is ComboBox cmbox)
                {
                    cmbox.Enter += ComboBox_Enter;
                }
                else if (control.HasChildren)
                {
                    AttachEventsToAllTextBoxes(control);
                }
            }
        }

        private void TextBox_Enter(object sender, EventArgs e)
        {
            (sender as TextBox)?.SelectAll();
        }
        private void RichTextBox_Enter(object sender, EventArgs e)
        {
            if (sender is RichTextBox rtb)
            {
                rtb.BeginInvoke((Action)(() =>
                {
                    rtb.SelectionStart = rtb.TextLength;
                    rtb.ScrollToCaret();
                }));
            }
        }
        private void ComboBox_Enter(object sender, EventArgs e)
        {
            (sender as ComboBox)?.SelectAll();
        }
        private void BINDVEHICLETYPE()
        {
            try
            {
                string selectVEHICLEMASTER = "select VEHICLETYPE from PCSNP_VEHICLEMASTER group by VEHICLEID, VEHICLETYPE";
                da = new SqlDataAdapter(selectVEHICLEMASTER, con);
                dsVT = new DataSet();
                da.Fill(dsVT, "PCSNP_VEHICLEMASTER");
                if (dsVT.Tables["PCSNP_VEHICLEMASTER"].Rows.Count > 0)
                {
                    cmbVEHICLETYPE.DataSource = dsVT.Tables["PCSNP_VEHICLEMASTER"];
                    cmbVEHICLETYPE.DisplayMember = "VEHICLETYPE";
                    cmbVEHICLETYPE.SelectedIndex = -1;
                }
            }
            catch (SqlException ex)
            {
                MessageBox.Show(ex.ToString());
            }
            catch (Exception ex1)
            {
                MessageBox.Show(ex1.ToString());
            }
            finally
            {
                con.Close();
            }
        }
        private void BINDROUTE()
        {
            try
            {
                AutoCompleteStringCollection col = new AutoCompleteStringCollection();
                string select = "select ROUTENAME from PCSNP_ROUTE group by ROUTENAME";
                da = new SqlDataAdapter(select, con);
                dt = new DataTable();
                da.Fill(dt);
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    col.Add(dt.Rows[i][0].ToString());
                }
                cmbROUTENAME.AutoCompleteMode = AutoCompleteMode.Suggest;
                cmbROUTENAME.AutoCompleteSource = AutoCompleteSource.ListItems;
                cmbROUTENAME.DataSource = col;
                cmbROUTENAME.DisplayMember = "ROUTENAME";
                cmbROUTENAME.SelectedIndex = -1;
            }
            catch (SqlException ex)
            {
                MessageBox.Show(ex.Message.ToString());
            }
            catch (Exception ex1)
            {
                MessageBox.Show(ex1.Message.ToString());
            }
            finally
            {
                con.Close();
            }

        }
        private void BINDLOCATION()
        {
            try
            {
                AutoCompleteStringCollection col = new AutoCompleteStringCollection();
                string select = "select LOCATION from PCSNP_LOCATION group by LOCATION";
                da = new SqlDataAdapter(select, con);
                dt = new DataTable();
                da.Fill(dt);
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    col.Add(dt.Rows[i][0].ToString());
                }
                txtLOCATION.AutoCompleteMode = AutoCompleteMode.Suggest;
                txtLOCATION.AutoCompleteSource = AutoCompleteSource.CustomSource;
                txtLOCATION.AutoCompleteCustomSource = col;


            }
            catch (SqlException ex)
            {
                MessageBox.Show(ex.Message.ToString());
            }
            catch (Exception ex1)
            {
                MessageBox.Show(ex1.Message.ToString());
            }
            finally
            {
                con.Close();
            }

        }

        private void BINDDGV()
        {
            try
            {

                dgvROUTE.DataSource = null;
                string select = "select ROUTEID,ROUTENAME,LOCATION,VEHICLETYPE,TOLLFREEVEHICLE,TOLLAMOUNT,TRIPTYPE,TARIFF,INORDER from PCSNP_ROUTE" +
                                " where ROUTENAME=@ROUTENAME" +
                                " order by INORDER";
                da = new SqlDataAdapter(select, con);
                da.SelectCommand.Parameters.AddWithValue("@ROUTENAME", cmbROUTENAME.Text.Trim());
                dt = new DataTable();
                da.Fill(dt);
                if (dt.Rows.Count > 0)
                {
                    dgvROUTE.AutoGenerateColumns = false;
                    dgvROUTE.Columns[0].Name = "ROUTEID";
                    dgvROUTE.Columns[0].DataPropertyName = "ROUTEID";
                    dgvROUTE.Columns[1].Name = "ROUTENAME";
                    dgvROUTE.Columns[1].DataPropertyName = "ROUTENAME";
                    dgvROUTE.Columns[2].Name = "LOCATION";
                    dgvROUTE.Columns[2].DataPropertyName = "LOCATION";
                    dgvROUTE.Columns[3].Name = "VEHICLETYPE";
                    dgvROUTE.Columns[3].DataPropertyName = "VEHICLETYPE";
                    dgvROUTE.Columns[4].Name = "TOLLFREEVEHICLE";
                    dgvROUTE.Columns[4].DataPropertyName = "TOLLFREEVEHICLE";
                    dgvROUTE.Columns[5].Name = "TOLLAMOUNT";
                    dgvROUTE.Columns[5].DataPropertyName = "TOLLAMOUNT";
                    dgvROUTE.Columns[6].Name = "TRIPTYPE";
                    dgvROUTE.Columns[6].DataPropertyName = "TRIPTYPE";
                    dgvROUTE.Columns[7].Name = "TARIFF";
                    dgvROUTE.Columns[7].DataPropertyName = "TARIFF";
                    dgvROUTE.Columns[8].Name = "INORDER";
                    dgvROUTE.Columns[8].DataPropertyName = "INORDER";

                    dgvROUTE.DataSource = dt;
                }

            }
            catch (SqlException ex)
            {
                MessageBox.Show(ex.Message.ToString());
            }
            catch (Exception ex1)
            {
                MessageBox.Show(ex1.Message.ToString());
            }
            finally
            {
                con.Close();
            }

        }


        private void btnSAVE_Click(object sender, EventArgs e)
        {
            try
            {
                if (string.IsNullOrEmpty(cmbROUTENAME.Text.Trim()))
                {
                    tooltip.ToolTipTitle = "EMPTY";
                    this.tooltip.Show("ROUTE NAME SHOULDN'T EMPTY", this.cmbROUTENAME);
                    this.cmbROUTENAME.Focus();
                }
                else if (string.IsNullOrEmpty(txtLOCATION.Text.Trim()))
                {
                    tooltip.ToolTipTitle = "EMPTY";
                    this.tooltip.Show("FROM LOCATION/TOLL PLAZA NAMR SHOULDN'T EMPTY", this.txtLOCATION);
                    this.txtLOCATION.Focus();
                }
                else if (string.IsNullOrEmpty(cmbVEHICLETYPE.Text.Trim()))
                {
                    tooltip.ToolTipTitle = "EMPTY";
                    this.tooltip.Show("VEHICLE TYPE SHOULDN'T EMPTY", this.cmbVEHICLETYPE);
                    this.cmbVEHICLETYPE.Focus();
                }
                else if (string.IsNullOrEmpty(routeid))
                {
                    con.Open();
                    string select = "select TRIPTYPE from PCSNP_ROUTE" +
                                    " where ROUTENAME=@ROUTENAME and LOCATION=@LOCATION" +
                                    " and VEHICLETYPE=@VEHICLETYPE";
                    cmd = new SqlCommand(select, con);
                    cmd.Parameters.AddWithValue("@ROUTENAME", cmbROUTENAME.Text.Trim());
                    cmd.Parameters.AddWithValue("@LOCATION", txtLOCATION.Text.Trim());
                    cmd.Parameters.AddWithValue("@VEHICLETYPE", cmbVEHICLETYPE.Text.Trim());
                    reader = cmd.ExecuteReader();
                    if (reader != null && reader.HasRows == true)
                    {
                        con.Close();
                        string update = "update PCSNP_ROUTE set TOLLFREEVEHICLE=@TOLLFREEVEHICLE,TOLLAMOUNT=@TOLLAMOUNT,TRIPTYPE=@TRIPTYPE,TARIFF=@TARIFF,INORDER=@INORDER where ROUTENAME=@ROUTENAME and LOCATION=@LOCATION and VEHICLETYPE=@VEHICLETYPE";
                        cmd = new SqlCommand(update, con);
                        cmd.Parameters.AddWithValue("@TOLLFREEVEHICLE", txtTOLLFREEVEHICLE.Text.Trim());
                        cmd.Parameters.AddWithValue("@TOLLAMOUNT", !string.IsNullOrEmpty(txtTOLLAMOUNT.Text.Trim()) ? Convert.ToDecimal(txtTOLLAMOUNT.Text.Trim()) : 0);
                        cmd.Parameters.AddWithValue("@TRIPTYPE", cmbTRIPTYPE.Text.Trim());
                        cmd.Parameters.AddWithValue("@TARIFF", !string.IsNullOrEmpty(txtTARIFF.Text.Trim()) ? Convert.ToDecimal(txtTARIFF.Text.Trim()) : 0);
                        cmd.Parameters.AddWithValue("@INORDER", !string.IsNullOrEmpty(txtINORDER.Text.Trim()) ? Convert.ToInt32(txtINORDER.Text.Trim()) : 0);
                        cmd.Parameters.AddWithValue("@ROUTENAME", cmbROUTENAME.Text.Trim());
                        cmd.Parameters.AddWithValue("@LOCATION", txtLOCATION.Text.Trim());
                        cmd.Parameters.AddWithValue("@VEHICLETYPE", cmbVEHICLETYPE.Text.Trim());
                        con.Open();
                        cmd.ExecuteNonQuery();
                        con.Close();
                        MessageBox.Show("ROUTE UPDATED SUCCESSFULLY");
                        GETRESET();
                    }
                    else
                    {
                        con.Close();
                        string insert = "insert into PCSNP_ROUTE(ROUTENAME,LOCATION,VEHICLETYPE,TOLLFREEVEHICLE,TOLLAMOUNT,TRIPTYPE,TARIFF,INORDER)" +
                                        "values(@ROUTENAME,@LOCATION,@VEHICLETYPE,@TOLLFREEVEHICLE,@TOLLAMOUNT,@TRIPTYPE,@TARIFF,@INORDER)";
                        cmd = new SqlCommand(insert, con);
                        cmd.Parameters.AddWithValue("@ROUTENAME", cmbROUTENAME.Text.Trim());
                        cmd.Parameters.AddWithValue("@LOCATION", txtLOCATION.Text.Trim());
                        cmd.Parameters.AddWithValue("@VEHICLETYPE", cmbVEHICLETYPE.Text.Trim());
                        cmd.Parameters.AddWithValue("@TOLLFREEVEHICLE", txtTOLLFREEVEHICLE.Text.Trim());
                        cmd.Parameters.AddWithValue("@TOLLAMOUNT", !string.IsNullOrEmpty(txtTOLLAMOUNT.Text.Trim()) ? Convert.ToDecimal(txtTOLLAMOUNT.Text.Trim()) : 0);
                        cmd.Parameters.AddWithValue("@TRIPTYPE", cmbTRIPTYPE.Text.Trim());
                        cmd.Parameters.AddWithValue("@TARIFF", !string.IsNullOrEmpty(txtTARIFF.Text.Trim()) ? Convert.ToDecimal(txtTARIFF.Text.Trim()) : 0);
                        cmd.Parameters.AddWithValue("@INORDER", !string.IsNullOrEmpty(txtINORDER.Text.Trim()) ? Convert.ToInt32(txtINORDER.Text.Trim()) : 0);
                        con.Open();
                        cmd.ExecuteNonQuery();
                        con.Close();
                        MessageBox.Show("ROUTE SAVED SUCCESSFULLY");
                        GETRESET();

                    }

                }
                else
                {
                    string update = "update PCSNP_ROUTE set ROUTENAME=@ROUTENAME,LOCATION=@LOCATION,VEHICLETYPE=@VEHICLETYPE,TOLLFREEVEHICLE=@TOLLFREEVEHICLE,TOLLAMOUNT=@TOLLAMOUNT,TRIPTYPE=@TRIPTYPE,TARIFF=@TARIFF,INORDER=@INORDER" +
                                   " where ROUTEID=@ROUTEID";
                    cmd = new SqlCommand(update, con);
                    cmd.Parameters.AddWithValue("@ROUTENAME", cmbROUTENAME.Text.Trim());
                    cmd.Parameters.AddWithValue("@LOCATION", txtLOCATION.Text.Trim());
                    cmd.Parameters.AddWithValue("@VEHICLETYPE", cmbVEHICLETYPE.Text.Trim());
                    cmd.Parameters.AddWithValue("@TOLLFREEVEHICLE", txtTOLLFREEVEHICLE.Text.Trim());
                    cmd.Parameters.AddWithValue("@TOLLAMOUNT", !string.IsNullOrEmpty(txtTOLLAMOUNT.Text.Trim()) ? Convert.ToDecimal(txtTOLLAMOUNT.Text.Trim()) : 0);
                    cmd.Parameters.AddWithValue("@TRIPTYPE", cmbTRIPTYPE.Text.Trim());
                    cmd.Parameters.AddWithValue("@TARIFF", !string.IsNullOrEmpty(txtTARIFF.Text.Trim()) ? Convert.ToDecimal(txtTARIFF.Text.Trim()) : 0);
                    cmd.Parameters.AddWithValue("@INORDER", !string.IsNullOrEmpty(txtINORDER.Text.Trim()) ? Convert.ToInt32(txtINORDER.Text.Trim()) : 0);
                    cmd.Parameters.AddWithValue("@ROUTEID", routeid);
                    con.Open();
                    cmd.ExecuteNonQuery();
                    con.Close();
                    MessageBox.Show("ROUTE UPDATED SUCCESSFULLY");
                    GETRESET();
                }
            }
            catch (SqlException ex)
            {
                MessageBox.Show(ex.Message.ToString());
            }
            catch (Exception ex1)
            {
                MessageBox.Show(ex1.Message.ToString());

            }
            finally
            {
                con.Close();
            }
        }

        private void btnRESET_Click(object sender, EventArgs e)
        {
            GETRESET();
        }
        private void GETRESET()
        {
            routename = cmbROUTENAME.Text.Trim();
            txtLOCATION.Text = "";
            txtTOLLFREEVEHICLE.Text = "";
            txtTOLLAMOUNT.Text = "";
            txtTARIFF.Text = "";
            txtINORDER.Text = "";
            routeid = "";
            lblRouteId.Text = "";
            BINDROUTE();
            BINDLOCATION();
            BINDDGV();
            cmbROUTENAME.Text = routename;
            txtLOCATION.Focus();
        }

        private void btnDELETE_Click(object sender, EventArgs e)
        {
            try
            {
                if (string.IsNullOrEmpty(cmbROUTENAME.Text.Trim()))
                {
                    tooltip.ToolTipTitle = "EMPTY";
                    this.tooltip.Show("ROUTE NAME SHOULDN'T EMPTY", this.cmbROUTENAME);
                    this.cmbROUTENAME.Focus();
                }
                else if (string.IsNullOrEmpty(txtLOCATION.Text.Trim()))
                {
                    tooltip.ToolTipTitle = "EMPTY";
                    this.tooltip.Show("LOCATION/TOLL PLAZA SHOULDN'T EMPTY", this.txtLOCATION);
                    this.txtLOCATION.Focus();
                }
                else if (string.IsNullOrEmpty(cmbVEHICLETYPE.Text.Trim()))
                {
                    tooltip.ToolTipTitle = "EMPTY";
                    this.tooltip.Show("VEHICLE TYPE SHOULDN'T EMPTY", this.cmbVEHICLETYPE);
                    this.cmbVEHICLETYPE.Focus();
                }
                else if (string.IsNullOrEmpty(routeid))
                {
                    con.Open();
                    string select = "select TRIPTYPE from PCSNP_ROUTE" +
                                    " where ROUTENAME=@ROUTENAME and LOCATION=@LOCATION" +
                                    " and VEHICLETYPE=@VEHICLETYPE";
                    cmd = new SqlCommand(select, con);
                    cmd.Parameters.AddWithValue("@ROUTENAME", cmbROUTENAME.Text.Trim());
                    cmd.Parameters.AddWithValue("@LOCATION", txtLOCATION.Text.Trim());
                    cmd.Parameters.AddWithValue("@VEHICLETYPE", cmbVEHICLETYPE.Text.Trim());
                    reader = cmd.ExecuteReader();
                    if (reader != null && reader.HasRows == true)
                    {
                        con.Close();
                        string delete1 = "delete from PCSNP_ROUTE" +
                                        " where ROUTENAME=@ROUTENAME and LOCATION=@LOCATION and VEHICLETYPE=@VEHICLETYPE";
                        cmd = new SqlCommand(delete1, con);
                        cmd.Parameters.AddWithValue("@ROUTENAME", cmbROUTENAME.Text.Trim());
                        cmd.Parameters.AddWithValue("@LOCATION", txtLOCATION.Text.Trim());
                        cmd.Parameters.AddWithValue("@VEHICLETYPE", cmbVEHICLETYPE.Text.Trim());
                        con.Open();
                        cmd.ExecuteNonQuery();
                        con.Close();
                        MessageBox.Show("ROUTE DELETED SUCCESSFULLY");
                        GETRESET();
                    }
                    else
                    {
                        con.Close();
                        MessageBox.Show("ROUTE DOESN'T EXIST");
                        GETRESET();
                    }
                }
                else
                {
                    string delete = "delete from PCSNP_ROUTE" +
                                    " where ROUTEID=@ROUTEID";
                    cmd = new SqlCommand(delete, con);
                    cmd.Parameters.AddWithValue("@ROUTEID", routeid);
                    con.Open();
                    cmd.ExecuteNonQuery();
                    con.Close();
                    MessageBox.Show("ROUTE DELETED SUCCESSFULLY");
                    GETRESET();

                }
            }
            catch (SqlException ex)
            {
                MessageBox.Show(ex.Message.ToString());
            }
            catch (Exception ex1)
            {
                MessageBox.Show(ex1.Message.ToString());

            }
            finally
            {
                con.Close();
            }
        }

        private void btnCLOSE_Click(object sender, EventArgs e)
        {
            DialogResult result = MessageBox.Show("Do You want to Close ?", "Warning", MessageBoxButtons.OKCancel, MessageBoxIcon.Information);
            if (result == DialogResult.OK)
            {
                Close();
            }

        }

        private void toolStripClose_Click(object sender, EventArgs e)
        {
            DialogResult result = MessageBox.Show("Do You want to Close ?", "Warning", MessageBoxButtons.OKCancel, MessageBoxIcon.Information);
            if (result == DialogResult.OK)
            {
                Close();
            }
        }

        private void toolStripNew_Click(object sender, EventArgs e)
        {
            GETRESET();
        }

        private void txtLOCATION_KeyPress(object sender, KeyPressEventArgs e)
        {
            this.tooltip.Hide(this.txtLOCATION);
        }

        private void cmbTOLLFREEVEHICLE_KeyPress(object sender, KeyPressEventArgs e)
        {
            this.tooltip.Hide(this.txtTOLLFREEVEHICLE);
        }

        private void cmbTOLLFREEVEHICLE_Leave(object sender, EventArgs e)
        {
        }

        private void CREATEROUTE_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                e.SuppressKeyPress = true;
                this.SelectNextControl(this.ActiveControl, true, true, true, true);
            }
            if (e.KeyCode == Keys.Escape)
            {
                DialogResult result = MessageBox.Show("Do You want to Close ?", "Warning", MessageBoxButtons.OKCancel, MessageBoxIcon.Information);
                if (result == DialogResult.OK)
                {
                    Close();
                }
                return;
            }
        }

        private void dgvROUTE_RowHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            cmbROUTENAME.Text = dgvROUTE.Rows[e.RowIndex].Cells[1].FormattedValue.ToString();
            txtLOCATION.Text = dgvROUTE.Rows[e.RowIndex].Cells[2].FormattedValue.ToString();
            txtTOLLFREEVEHICLE.Text = dgvROUTE.Rows[e.RowIndex].Cells[4].FormattedValue.ToString();
            txtTARIFF.Text = dgvROUTE.Rows[e.RowIndex].Cells[7].FormattedValue.ToString();
            txtTOLLAMOUNT.Text = dgvROUTE.Rows[e.RowIndex].Cells[5].FormattedValue.ToString();

        }
        private void txtTARIFF_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '.') // Allow only one decimal point
            {
                if (txtTARIFF.Text.Contains("."))
                    e.Handled = true;
                return;
            }

            // Block alphabets, '-' or '/' characters
            if (!char.IsControl(e.KeyChar) && !char.IsDigit(e.KeyChar) && e.KeyChar != '.')
            {
                e.Handled = true; // Cancel the keypress
            }
        }

        private void txtTOLLAMOUNT_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '.') // Allow only one decimal point
            {
                if (txtTOLLAMOUNT.Text.Contains("."))
                    e.Handled = true;
                return;
            }

            // Block alphabets, '-' or '/' characters
            if (!char.IsControl(e.KeyChar) && !char.IsDigit(e.KeyChar) && e.KeyChar != '.')
            {
                e.Handled = true; // Cancel the keypress
            }
        }

        private void cmbTRIPTYPE_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Delete)
            {
                e.Handled = true;
            }
        }

        private void cmbTRIPTYPE_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = true;
        }

        private void cmbROUTENAME_TextChanged(object sender, EventArgs e)
        {
            ComboBox tb = (sender as ComboBox);
            int cs = tb.SelectionStart;
            tb.Text = System.Globalization.CultureInfo.CurrentCulture.TextInfo.ToTitleCase(tb.Text.ToLower());
            tb.SelectionStart = cs;

            BINDDGV();
        }

        private void txtLOCATION_TextChanged(object sender, EventArgs e)
        {
            TextBox tb = (sender as TextBox);
            int cs = tb.SelectionStart;
            tb.Text = System.Globalization.CultureInfo.CurrentCulture.TextInfo.ToTitleCase(tb.Text.ToLower());
            tb.SelectionStart = cs;
        }

        private void txtINORDER_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Block alphabets, '-' or '/' characters
            if (!char.IsControl(e.KeyChar) && !char.IsDigit(e.KeyChar))
            {
                e.Handled = true; // Cancel the keypress
            }
        }

        private void dgvROUTE_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex >= 0 && (e.ColumnIndex == 1 || e.ColumnIndex == 2 || e.ColumnIndex == 3 || e.ColumnIndex == 4 || e.ColumnIndex == 5 || e.ColumnIndex == 6 || e.ColumnIndex == 7 || e.ColumnIndex == 8))
            {
                lblRouteId.Text = "ROUTE ID : " + dgvROUTE.Rows[e.RowIndex].Cells[0].FormattedValue.ToString();
                routeid = dgvROUTE.Rows[e.RowIndex].Cells[0].FormattedValue.ToString();
                cmbROUTENAME.Text = dgvROUTE.Rows[e.RowIndex].Cells[1].FormattedValue.ToString();
                txtLOCATION.Text = dgvROUTE.Rows[e.RowIndex].Cells[2].FormattedValue.ToString();
                cmbVEHICLETYPE.Text = dgvROUTE.Rows[e.RowIndex].Cells[3].FormattedValue.ToString();
                txtTOLLFREEVEHICLE.Text = dgvROUTE.Rows[e.RowIndex].Cells[4].FormattedValue.ToString();
                txtTOLLAMOUNT.Text = dgvROUTE.Rows[e.RowIndex].Cells[5].FormattedValue.ToString();
                cmbTRIPTYPE.Text = dgvROUTE.Rows[e.RowIndex].Cells[6].FormattedValue.ToString();
                txtTARIFF.Text = dgvROUTE.Rows[e.RowIndex].Cells[7].FormattedValue.ToString();
                txtINORDER.Text = dgvROUTE.Rows[e.RowIndex].Cells[8].FormattedValue.ToString();
            }

        }

        private void dgvROUTE_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
        {
            this.dgvROUTE.ClearSelection();
        }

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CREATEROUTE));
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.toolStripClose = new System.Windows.Forms.ToolStripButton();
            this.toolStripNew = new System.Windows.Forms.ToolStripButton();
            this.toolStripAlert = new System.Windows.Forms.ToolStripButton();
            this.toolStripPrint = new System.Windows.Forms.ToolStripButton();
            this.txtTOLLFREEVEHICLE = new System.Windows.Forms.TextBox();
            this.txtLOCATION = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.txtTARIFF = new System.Windows.Forms.TextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.btnDELETE = new System.Windows.Forms.Button();
            this.dgvROUTE = new System.Windows.Forms.DataGridView();
            this.Column7 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column8 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column9 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column6 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column5 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.txtTOLLAMOUNT = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.cmbROUTENAME = new System.Windows.Forms.ComboBox();
            this.label3 = new System.Windows.Forms.Label();
            this.cmbTRIPTYPE = new System.Windows.Forms.ComboBox();
            this.label6 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.txtINORDER = new System.Windows.Forms.TextBox();
            this.cmbVEHICLETYPE = new System.Windows.Forms.ComboBox();
            this.label7 = new System.Windows.Forms.Label();
            this.lblRouteId = new System.Windows.Forms.Label();
            this.btnCLOSE = new System.Windows.Forms.Button();
            this.btnRESET = new System.Windows.Forms.Button();
            this.btnSAVE = new System.Windows.Forms.Button();
            this.toolStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvROUTE)).BeginInit();
            this.SuspendLayout();
            // 
            // toolStrip1
            // 
            this.toolStrip1.BackColor = System.Drawing.Color.Tan;
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripClose,
            this.toolStripNew,
            this.toolStripAlert,
            this.toolStripPrint});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(977, 25);
            this.toolStrip1.TabIndex = 20;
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
            this.toolStripNew.Click += new System.EventHandler(this.toolStripNew_Click);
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
            // txtTOLLFREEVEHICLE
            // 
            this.txtTOLLFREEVEHICLE.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtTOLLFREEVEHICLE.Font = new System.Drawing.Font("Cambria", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtTOLLFREEVEHICLE.Location = new System.Drawing.Point(204, 114);
            this.txtTOLLFREEVEHICLE.MaxLength = 4;
            this.txtTOLLFREEVEHICLE.Name = "txtTOLLFREEVEHICLE";
            this.txtTOLLFREEVEHICLE.Size = new System.Drawing.Size(101, 26);
            this.txtTOLLFREEVEHICLE.TabIndex = 4;
            this.txtTOLLFREEVEHICLE.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.cmbTOLLFREEVEHICLE_KeyPress);
            this.txtTOLLFREEVEHICLE.Leave += new System.EventHandler(this.cmbTOLLFREEVEHICLE_Leave);
            // 
            // txtLOCATION
            // 
            this.txtLOCATION.Font = new System.Drawing.Font("Cambria", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtLOCATION.Location = new System.Drawing.Point(204, 57);
            this.txtLOCATION.MaxLength = 55;
            this.txtLOCATION.Name = "txtLOCATION";
            this.txtLOCATION.Size = new System.Drawing.Size(274, 26);
            this.txtLOCATION.TabIndex = 2;
            this.txtLOCATION.TextChanged += new System.EventHandler(this.txtLOCATION_TextChanged);
            this.txtLOCATION.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtLOCATION_KeyPress);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("Cambria", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label5.Location = new System.Drawing.Point(13, 117);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(158, 19);
            this.label5.TabIndex = 25;
            this.label5.Text = "TOLL FREE VEHICLE";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Cambria", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.Location = new System.Drawing.Point(13, 60);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(184, 19);
            this.label4.TabIndex = 22;
            this.label4.Text = "LOCATION/TOLL PLAZA";
            // 
            // txtTARIFF
            // 
            this.txtTARIFF.Font = new System.Drawing.Font("Cambria", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtTARIFF.Location = new System.Drawing.Point(204, 199);
            this.txtTARIFF.MaxLength = 6;
            this.txtTARIFF.Name = "txtTARIFF";
            this.txtTARIFF.Size = new System.Drawing.Size(72, 26);
            this.txtTARIFF.TabIndex = 7;
            this.txtTARIFF.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtTARIFF.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtTARIFF_KeyPress);
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Font = new System.Drawing.Font("Cambria", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label8.Location = new System.Drawing.Point(13, 173);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(89, 19);
            this.label8.TabIndex = 27;
            this.label8.Text = "TRIP TYPE";
            // 
            // btnDELETE
            // 
            this.btnDELETE.BackColor = System.Drawing.SystemColors.ButtonHighlight;
            this.btnDELETE.Font = new System.Drawing.Font("Cambria", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnDELETE.Image = global::BelraTro.Properties.Resources.delete;
            this.btnDELETE.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btnDELETE.Location = new System.Drawing.Point(372, 263);
            this.btnDELETE.Name = "btnDELETE";
            this.btnDELETE.Size = new System.Drawing.Size(85, 45);
            this.btnDELETE.TabIndex = 11;
            this.btnDELETE.Text = "DELETE";
            this.btnDELETE.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btnDELETE.UseVisualStyleBackColor = false;
            this.btnDELETE.Click += new System.EventHandler(this.btnDELETE_Click);
            // 
            // dgvROUTE
            // 
            this.dgvROUTE.AllowUserToAddRows = false;
            this.dgvROUTE.BackgroundColor = System.Drawing.Color.Linen;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.Orchid;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvROUTE.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvROUTE.ColumnHeadersHeight = 35;
            this.dgvROUTE.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dgvROUTE.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Column7,
            this.Column8,
            this.Column9,
            this.Column6,
            this.Column1,
            this.Column2,
            this.Column3,
            this.Column4,
            this.Column5});
            this.dgvROUTE.EnableHeadersVisualStyles = false;
            this.dgvROUTE.Location = new System.Drawing.Point(5, 312);
            this.dgvROUTE.Name = "dgvROUTE";
            this.dgvROUTE.RowHeadersWidth = 20;
            this.dgvROUTE.Size = new System.Drawing.Size(966, 283);
            this.dgvROUTE.TabIndex = 33;
            this.dgvROUTE.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvROUTE_CellClick);
            this.dgvROUTE.DataBindingComplete += new System.Windows.Forms.DataGridViewBindingCompleteEventHandler(this.dgvROUTE_DataBindingComplete);
            this.dgvROUTE.RowHeaderMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dgvROUTE_RowHeaderMouseClick);
            // 
            // Column7
            // 
            this.Column7.HeaderText = "ROUTE ID";
            this.Column7.Name = "Column7";
            this.Column7.ReadOnly = true;
            this.Column7.Visible = false;
            // 
            // Column8
            // 
            this.Column8.HeaderText = "ROUTE NAME";
            this.Column8.Name = "Column8";
            this.Column8.ReadOnly = true;
            this.Column8.Width = 260;
            // 
            // Column9
            // 
            this.Column9.HeaderText = "LOCATION/TOLL PLAZA";
            this.Column9.Name = "Column9";
            this.Column9.ReadOnly = true;
            this.Column9.Width = 150;
            // 
            // Column6
            // 
            this.Column6.HeaderText = "VEHICLE TYPE";
            this.Column6.Name = "Column6";
            this.Column6.ReadOnly = true;
            this.Column6.Width = 120;
            // 
            // Column1
            // 
            this.Column1.HeaderText = "TOLL FREE VEHICLE";
            this.Column1.Name = "Column1";
            this.Column1.ReadOnly = true;
            this.Column1.Width = 80;
            // 
            // Column2
            // 
            this.Column2.HeaderText = "TOLL AMOUNT";
            this.Column2.Name = "Column2";
            this.Column2.ReadOnly = true;
            // 
            // Column3
            // 
            this.Column3.HeaderText = "TRIP TYPE";
            this.Column3.Name = "Column3";
            this.Column3.ReadOnly = true;
            this.Column3.Width = 80;
            // 
            // Column4
            // 
            this.Column4.HeaderText = "TARIFF(%)";
            this.Column4.Name = "Column4";
            this.Column4.ReadOnly = true;
            this.Column4.Width = 80;
            // 
            // Column5
            // 
            this.Column5.HeaderText = "IN ORDER";
            this.Column5.Name = "Column5";
            this.Column5.ReadOnly = true;
            this.Column5.Width = 55;
            // 
            // txtTOLLAMOUNT
            // 
            this.txtTOLLAMOUNT.Font = new System.Drawing.Font("Cambria", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtTOLLAMOUNT.Location = new System.Drawing.Point(204, 142);
            this.txtTOLLAMOUNT.MaxLength = 8;
            this.txtTOLLAMOUNT.Name = "txtTOLLAMOUNT";
            this.txtTOLLAMOUNT.Size = new System.Drawing.Size(101, 26);
            this.txtTOLLAMOUNT.TabIndex = 5;
            this.txtTOLLAMOUNT.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtTOLLAMOUNT.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtTOLLAMOUNT_KeyPress);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Cambria", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(13, 145);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(119, 19);
            this.label1.TabIndex = 35;
            this.label1.Text = "TOLL AMOUNT";
            // 
            // cmbROUTENAME
            // 
            this.cmbROUTENAME.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.cmbROUTENAME.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbROUTENAME.Font = new System.Drawing.Font("Cambria", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmbROUTENAME.FormattingEnabled = true;
            this.cmbROUTENAME.Location = new System.Drawing.Point(204, 28);
            this.cmbROUTENAME.MaxLength = 120;
            this.cmbROUTENAME.Name = "cmbROUTENAME";
            this.cmbROUTENAME.Size = new System.Drawing.Size(536, 27);
            this.cmbROUTENAME.TabIndex = 1;
            this.cmbROUTENAME.TextChanged += new System.EventHandler(this.cmbROUTENAME_TextChanged);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Cambria", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.Location = new System.Drawing.Point(14, 32);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(102, 17);
            this.label3.TabIndex = 47;
            this.label3.Text = "ROUTE NAME";
            // 
            // cmbTRIPTYPE
            // 
            this.cmbTRIPTYPE.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.cmbTRIPTYPE.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbTRIPTYPE.Font = new System.Drawing.Font("Cambria", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmbTRIPTYPE.FormattingEnabled = true;
            this.cmbTRIPTYPE.Items.AddRange(new object[] {
            "ROUND"});
            this.cmbTRIPTYPE.Location = new System.Drawing.Point(204, 170);
            this.cmbTRIPTYPE.MaxLength = 15;
            this.cmbTRIPTYPE.Name = "cmbTRIPTYPE";
            this.cmbTRIPTYPE.Size = new System.Drawing.Size(101, 27);
            this.cmbTRIPTYPE.TabIndex = 6;
            this.cmbTRIPTYPE.Text = "ROUND";
            this.cmbTRIPTYPE.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cmbTRIPTYPE_KeyDown);
            this.cmbTRIPTYPE.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.cmbTRIPTYPE_KeyPress);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("Cambria", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label6.Location = new System.Drawing.Point(13, 202);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(92, 19);
            this.label6.TabIndex = 49;
            this.label6.Text = "TARIFF(%)";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Cambria", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(13, 230);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(83, 19);
            this.label2.TabIndex = 51;
            this.label2.Text = "IN ORDER";
            // 
            // txtINORDER
            // 
            this.txtINORDER.Font = new System.Drawing.Font("Cambria", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtINORDER.Location = new System.Drawing.Point(204, 227);
            this.txtINORDER.MaxLength = 2;
            this.txtINORDER.Name = "txtINORDER";
            this.txtINORDER.Size = new System.Drawing.Size(48, 26);
            this.txtINORDER.TabIndex = 8;
            this.txtINORDER.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtINORDER.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtINORDER_KeyPress);
            // 
            // cmbVEHICLETYPE
            // 
            this.cmbVEHICLETYPE.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.cmbVEHICLETYPE.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbVEHICLETYPE.Font = new System.Drawing.Font("Cambria", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmbVEHICLETYPE.FormattingEnabled = true;
            this.cmbVEHICLETYPE.Location = new System.Drawing.Point(204, 85);
            this.cmbVEHICLETYPE.MaxLength = 25;
            this.cmbVEHICLETYPE.Name = "cmbVEHICLETYPE";
            this.cmbVEHICLETYPE.Size = new System.Drawing.Size(169, 27);
            this.cmbVEHICLETYPE.TabIndex = 3;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Font = new System.Drawing.Font("Cambria", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label7.Location = new System.Drawing.Point(13, 88);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(116, 19);
            this.label7.TabIndex = 53;
            this.label7.Text = "VEHICLE TYPE";
            // 
            // lblRouteId
            // 
            this.lblRouteId.AutoSize = true;
            this.lblRouteId.Font = new System.Drawing.Font("Cambria", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblRouteId.Location = new System.Drawing.Point(746, 31);
            this.lblRouteId.Name = "lblRouteId";
            this.lblRouteId.Size = new System.Drawing.Size(17, 19);
            this.lblRouteId.TabIndex = 54;
            this.lblRouteId.Text = "  ";
            // 
            // btnCLOSE
            // 
            this.btnCLOSE.BackColor = System.Drawing.SystemColors.ButtonHighlight;
            this.btnCLOSE.Font = new System.Drawing.Font("Cambria", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnCLOSE.Image = global::BelraTro.Properties.Resources.close_icon;
            this.btnCLOSE.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btnCLOSE.Location = new System.Drawing.Point(456, 263);
            this.btnCLOSE.Name = "btnCLOSE";
            this.btnCLOSE.Size = new System.Drawing.Size(85, 45);
            this.btnCLOSE.TabIndex = 12;
            this.btnCLOSE.Text = "CLOSE";
            this.btnCLOSE.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btnCLOSE.UseVisualStyleBackColor = false;
            this.btnCLOSE.Click += new System.EventHandler(this.btnCLOSE_Click);
            // 
            // btnRESET
            // 
            this.btnRESET.BackColor = System.Drawing.SystemColors.ButtonHighlight;
            this.btnRESET.Font = new System.Drawing.Font("Cambria", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnRESET.Image = global::BelraTro.Properties.Resources.refresh;
            this.btnRESET.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btnRESET.Location = new System.Drawing.Point(288, 263);
            this.btnRESET.Name = "btnRESET";
            this.btnRESET.Size = new System.Drawing.Size(85, 45);
            this.btnRESET.TabIndex = 10;
            this.btnRESET.Text = "RESET";
            this.btnRESET.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btnRESET.UseVisualStyleBackColor = false;
            this.btnRESET.Click += new System.EventHandler(this.btnRESET_Click);
            // 
            // btnSAVE
            // 
            this.btnSAVE.BackColor = System.Drawing.SystemColors.ButtonHighlight;
            this.btnSAVE.Font = new System.Drawing.Font("Cambria", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnSAVE.Image = global::BelraTro.Properties.Resources.save;
            this.btnSAVE.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btnSAVE.Location = new System.Drawing.Point(204, 263);
            this.btnSAVE.Name = "btnSAVE";
            this.btnSAVE.Size = new System.Drawing.Size(85, 45);
            this.btnSAVE.TabIndex = 9;
            this.btnSAVE.Text = "SAVE";
            this.btnSAVE.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btnSAVE.UseVisualStyleBackColor = false;
            this.btnSAVE.Click += new System.EventHandler(this.btnSAVE_Click);
            // 
            // CREATEROUTE
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Beige;
            this.ClientSize = new System.Drawing.Size(977, 599);
            this.Controls.Add(this.lblRouteId);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.cmbVEHICLETYPE);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.txtINORDER);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.cmbTRIPTYPE);
            this.Controls.Add(this.cmbROUTENAME);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.txtTOLLAMOUNT);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.dgvROUTE);
            this.Controls.Add(this.btnCLOSE);
            this.Controls.Add(this.btnDELETE);
            this.Controls.Add(this.btnRESET);
            this.Controls.Add(this.btnSAVE);
            this.Controls.Add(this.txtTARIFF);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.txtTOLLFREEVEHICLE);
            this.Controls.Add(this.txtLOCATION);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.toolStrip1);
            this.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.Name = "CREATEROUTE";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "CREATE ROUTE";
            this.Load += new System.EventHandler(this.CREATEROUTE_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.CREATEROUTE_KeyDown);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvROUTE)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton toolStripClose;
        private System.Windows.Forms.ToolStripButton toolStripNew;
        private System.Windows.Forms.ToolStripButton toolStripAlert;
        private System.Windows.Forms.ToolStripButton toolStripPrint;
        private System.Windows.Forms.TextBox txtTOLLFREEVEHICLE;
        private System.Windows.Forms.TextBox txtLOCATION;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox txtTARIFF;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Button btnCLOSE;
        private System.Windows.Forms.Button btnDELETE;
        private System.Windows.Forms.Button btnRESET;
        private System.Windows.Forms.Button btnSAVE;
        private System.Windows.Forms.DataGridView dgvROUTE;
        private System.Windows.Forms.TextBox txtTOLLAMOUNT;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox cmbROUTENAME;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.ComboBox cmbTRIPTYPE;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox txtINORDER;
        private System.Windows.Forms.ComboBox cmbVEHICLETYPE;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column7;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column8;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column9;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column6;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column1;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column2;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column3;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column4;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column5;
        private System.Windows.Forms.Label lblRouteId;
    }
}
