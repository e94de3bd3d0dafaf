/*
 * Lets a user review, edit and delete the trip timestamp rows for one route, vehicle and loading
 * day, all stored in PCSNP_TRIPTIMESTAMP. The constructor fixes those three keys, and Load shows
 * them before LoadTripData fills the grid. The save and delete buttons write back with TRIPID as
 * the row key, then close the form. Each database step opens its own SqlConnection from the
 * connection string held by dlac. The cell handlers keep exactly the current row selected, because
 * delete's "selected" option acts on SelectedRows.
 */
using System;
using System.Windows.Forms;
using System.Globalization;
using System.Data.SqlClient;

namespace BelraTro
{
    public partial class frmTripEdit : Form
    {
        private readonly string routeName;
        private readonly string vehicleNo;
        private readonly DateTime loadingDate;

        /// <summary>
        /// CreateConnection runs in the constructor, before any handler reads
        /// dlac.SqlCon.ConnectionString.
        /// </summary>
        private DataLAccess dlac = new DataLAccess();

        public frmTripEdit(string r, string v, string date)
        {
            dlac.CreateConnection();
            InitializeComponent();
            routeName = r;
            vehicleNo = v;
            // The date must match "dd-MM-yyyy" exactly, or ParseExact throws and the form is never
            // built; a one-digit day or month fails. The parsed value has no time part.
            loadingDate = DateTime.ParseExact(date, "dd-MM-yyyy", CultureInfo.InvariantCulture);
        }

        private void frmTripEdit_Load(object sender, EventArgs e)
        {
            lblRoute.Text = "Route: " + routeName;
            lblVehicleNo.Text = vehicleNo;
            lblLoadingDate.Text = loadingDate.ToString("dd-MM-yyyy");

            LoadTripData();
        }

        /// <summary>
        /// Clears both rows and columns first, so calling it again rebuilds the grid rather than
        /// duplicating columns.
        /// </summary>
        private void LoadTripData()
        {
            dgvTripDetails.Rows.Clear();
            dgvTripDetails.Columns.Clear();
            dgvTripDetails.AllowUserToAddRows = false;
            dgvTripDetails.RowHeadersVisible = false;
            dgvTripDetails.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            dgvTripDetails.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            dgvTripDetails.MultiSelect = false;

            // Define columns
            dgvTripDetails.Columns.Add("TRIPID", "TRIP ID");
            dgvTripDetails.Columns.Add("TYPE", "TYPE");
            dgvTripDetails.Columns.Add("LOCATION", "LOCATION / TOLL PLAZA");
            dgvTripDetails.Columns.Add("DATE", "DATE");
            dgvTripDetails.Columns.Add("TIME", "TIME (hh:mm tt)");
            dgvTripDetails.Columns.Add("TARIFF", "TARIFF");
            dgvTripDetails.Columns.Add("TOLLAMOUNT", "TOLL AMOUNT");
            dgvTripDetails.Columns.Add("FREEPREFIX", "TOLL-FR PREFIX");
            dgvTripDetails.Columns.Add("TRANSACTIONID", "TRANSACTION ID");
            dgvTripDetails.Columns.Add("TJ", "TRIP JOURNEY");
            // TRIPID stays hidden but remains the key that save and delete read from each row. TJ
            // is loaded but never written back.
            dgvTripDetails.Columns["TRIPID"].Visible = false;
            dgvTripDetails.Columns["TJ"].Visible = false;

            // Fetch rows
            using (SqlConnection con = new SqlConnection(dlac.SqlCon.ConnectionString))
            using (SqlCommand cmd = new SqlCommand(@"
                SELECT TRIPID, NATURECD AS TYPE, LOCATION,
                       CONVERT(VARCHAR(10), TRDATE, 105) AS DATE,
                       RIGHT('0' + CAST(
                            CASE WHEN DATEPART(HOUR, TRTIME) % 12 = 0 THEN 12 ELSE DATEPART(HOUR, TRTIME) % 12 END AS VARCHAR(2)),2)
                            + ':' + RIGHT('0' + CAST(DATEPART(MINUTE, TRTIME) AS VARCHAR(2)),2)
                            + CASE WHEN DATEPART(HOUR, TRTIME) >= 12 THEN ' PM' ELSE ' AM' END AS TIME,
                       TARIFF, TOLLAMOUNT, FREEPREFIX, TRANSACTIONID, TRIPJOURNEY
                FROM PCSNP_TRIPTIMESTAMP
                WHERE ROUTENAME=@r AND VEHICLENO=@v AND CONVERT(DATE, LOADINGDATE)=@d
                ORDER BY TRIPID", con))
            {
                cmd.Parameters.AddWithValue("@r", routeName);
                cmd.Parameters.AddWithValue("@v", vehicleNo);
                // The query compares LOADINGDATE only by its date part, so any time of day on the
                // loading day matches.
                cmd.Parameters.AddWithValue("@d", loadingDate);

                con.Open();
                SqlDataReader dr = cmd.ExecuteReader();
                while (dr.Read())
                {
                    dgvTripDetails.Rows.Add(
                        dr["TRIPID"],
                        dr["TYPE"],
                        dr["LOCATION"],
                        dr["DATE"],
                        dr["TIME"],
                        dr["TARIFF"],
                        dr["TOLLAMOUNT"],
                        dr["FREEPREFIX"],
                        dr["TRANSACTIONID"],
                        dr["TRIPJOURNEY"]
                    );
                }
            }

            // ReadOnly locked fields
            dgvTripDetails.Columns["TYPE"].ReadOnly = true;
            // These are set after the rows are added. DATE, TIME, TARIFF, TOLLAMOUNT and
            // TRANSACTIONID stay editable, and they are the fields the UPDATE writes.
            dgvTripDetails.Columns["LOCATION"].ReadOnly = true;
            dgvTripDetails.Columns["FREEPREFIX"].ReadOnly = true;

            // Clear initial selection highlight
            dgvTripDetails.ClearSelection();
        }

        private void btnSAVE_Click(object sender, EventArgs e)
        {
            try
            {
                // One connection serves every row. Each UPDATE commits by itself, so a later
                // failure does not undo rows already saved.
                using (SqlConnection con = new SqlConnection(dlac.SqlCon.ConnectionString))
                {
                    con.Open();
                    foreach (DataGridViewRow row in dgvTripDetails.Rows)
                    {
                        // AllowUserToAddRows is false, so this only skips the placeholder row if
                        // that setting changes.
                        if (row.IsNewRow) continue;

                        string dateStr = row.Cells["DATE"].Value?.ToString();
                        string timeStr = row.Cells["TIME"].Value?.ToString();

                        // Date and time are joined and parsed together. For example, "05-03-2024"
                        // plus "01:05 PM" gives 13:05 on that day. The second format accepts a
                        // one-digit day or month, but the hour must still have two digits.
                        if (!DateTime.TryParseExact(dateStr + " " + timeStr,
                            new[] { "dd-MM-yyyy hh:mm tt", "d-M-yyyy hh:mm tt" },
                            CultureInfo.InvariantCulture, DateTimeStyles.None, out var fullTimestamp))
                        {
                            MessageBox.Show($"Invalid date/time in row {row.Index + 1}", "Validation Error", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            // Rows before this one have already been updated, and the form stays
                            // open for correction.
                            return;
                        }

                        using (SqlCommand cmd = new SqlCommand(@"
                            UPDATE PCSNP_TRIPTIMESTAMP
                            SET TRDATE=@trdate, TRTIME=@trtime, TARIFF=@tariff, TOLLAMOUNT=@toll, TRANSACTIONID=@txid
                            WHERE TRIPID=@tripid", con))
                        {
                            // TRDATE receives the combined date and time, while TRTIME receives
                            // the edited time text as typed.
                            cmd.Parameters.AddWithValue("@trdate", fullTimestamp);
                            cmd.Parameters.AddWithValue("@trtime", timeStr);
                            // A null or database-null cell counts as 0. Text that is not a number
                            // throws, and the catch below reports it.
                            cmd.Parameters.AddWithValue("@tariff", Convert.ToDecimal(row.Cells["TARIFF"].Value is DBNull ? 0 : row.Cells["TARIFF"].Value ?? 0));
                            cmd.Parameters.AddWithValue("@toll", Convert.ToDecimal(row.Cells["TOLLAMOUNT"].Value is DBNull ? 0 : row.Cells["TOLLAMOUNT"].Value ?? 0));
                            // An empty transaction cell is stored as an empty string. A missing
                            // trip id becomes "0".
                            cmd.Parameters.AddWithValue("@txid", row.Cells["TRANSACTIONID"].Value?.ToString() ?? "");
                            cmd.Parameters.AddWithValue("@tripid", row.Cells["TRIPID"].Value?.ToString() ?? "0");
                            cmd.ExecuteNonQuery();
                        }
                    }
                }

                // Success is reported, and the form closes, only when every row has been written
                // without an exception.
                MessageBox.Show("✅ Trip details updated successfully.", "Success", MessageBoxButtons.OK, MessageBoxIcon.Information);
                this.Close();
            }
            catch (Exception ex)
            {
                // Any exception, including a non-numeric tariff or toll, is shown in full and the
                // form stays open.
                MessageBox.Show("Error while saving: " + ex.ToString());
            }
        }

        private void btnDELETE_Click(object sender, EventArgs e)
        {
            // Yes deletes the rows in SelectedRows. No deletes every row for this route, vehicle
            // and loading day. Cancel leaves without touching the database.
            var confirm = MessageBox.Show("Delete selected row or all rows?\nYes = Selected, No = All, Cancel = Abort", "Confirm Delete", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Warning);
            if (confirm == DialogResult.Cancel) return;

            using (SqlConnection con = new SqlConnection(dlac.SqlCon.ConnectionString))
            {
                con.Open();

                if (confirm == DialogResult.Yes)
                {
                    // MultiSelect is false and the cell handlers select the current row, so this
                    // loop deletes at most one row.
                    if (dgvTripDetails.SelectedRows.Count > 0)
                    {
                        foreach (DataGridViewRow row in dgvTripDetails.SelectedRows)
                        {
                            string tripId = row.Cells["TRIPID"].Value.ToString();
                            string location = row.Cells["LOCATION"].Value.ToString();
                            string type = row.Cells["TYPE"].Value.ToString();

                            SqlCommand cmd = new SqlCommand(@"
                                DELETE FROM PCSNP_TRIPTIMESTAMP 
                                WHERE TRIPID=@tripid", con);
                            cmd.Parameters.AddWithValue("@tripid", tripId);
                            cmd.ExecuteNonQuery();
                        }
                    }
                }
                else
                {
                    // This uses the same filter as the load query, so exactly the rows shown in
                    // the grid are deleted.
                    SqlCommand cmd = new SqlCommand(@"
                        DELETE FROM PCSNP_TRIPTIMESTAMP 
                        WHERE ROUTENAME=@r AND VEHICLENO=@v AND CONVERT(DATE, LOADINGDATE)=@d", con);
                    cmd.Parameters.AddWithValue("@r", routeName);
                    cmd.Parameters.AddWithValue("@v", vehicleNo);
                    cmd.Parameters.AddWithValue("@d", loadingDate);
                    cmd.ExecuteNonQuery();
                }
            }

            MessageBox.Show("🗑 Record(s) deleted successfully.", "Deleted", MessageBoxButtons.OK, MessageBoxIcon.Information);
            this.Close();
        }

        private void frmTripEdit_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyPreview is enabled, so Escape reaches the form even while the grid has focus. The
            // form closes without saving.
            if (e.KeyCode == Keys.Escape)
                this.Close();
        }

        private void dgvTripDetails_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
        {
            // Clears the selection after binding so that no row starts out highlighted.
            dgvTripDetails.ClearSelection();
        }

        private void dgvTripDetails_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // RowIndex is -1 for header cells, which are not rows and cannot be selected.
            if (e.RowIndex >= 0)
            {
                dgvTripDetails.ClearSelection();
                dgvTripDetails.Rows[e.RowIndex].Selected = true;
            }
        }

        private void dgvTripDetails_CellEnter(object sender, DataGridViewCellEventArgs e)
        {
            // Selecting the whole row on keyboard entry keeps SelectedRows in step with the
            // current cell for the delete button.
            if (e.RowIndex >= 0)
            {
                dgvTripDetails.ClearSelection();
                dgvTripDetails.Rows[e.RowIndex].Selected = true;
            }
        }

        private void dgvTripDetails_CellBeginEdit(object sender, DataGridViewCellCancelEventArgs e)
        {
            // Enforce single-row behavior
            if (e.RowIndex >= 0)
            {
                dgvTripDetails.ClearSelection();
                dgvTripDetails.Rows[e.RowIndex].Selected = true;
            }
        }
    }
}
