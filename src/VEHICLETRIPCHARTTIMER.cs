/*
 * Builds a route timing chart: the user picks a route, optionally a vehicle and a loading date
 * range, and the code pivots trip timestamp rows into one grid row per vehicle load, with an out
 * and a return pair of columns for each route location. Route names fill the combo on load; typing
 * a vehicle number re-queries a stored procedure on every key release and shows the matches in a
 * floating grid that fills the vehicle, type and owner fields when Enter is pressed. The shared
 * connection is used only for the route list and vehicle search, while the chart opens its own
 * connections. Clicking a chart cell opens an edit dialog for that vehicle and date, then rebuilds
 * the chart.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;


namespace BelraTro
{
    public partial class VEHICLETRIPCHARTTIMER : Form
    {
        /// <summary>
        /// Shared connection for BINDROUTE and PopulateVehicleNoDataGridView; LoadTripPivotView
        /// declares its own local con, cmd, da and dt, which hide these four fields inside that
        /// method.
        /// </summary>
        SqlConnection con;
        SqlCommand cmd;
        SqlDataAdapter da;
        DataTable dt;

        DataLAccess dlac = new DataLAccess();




        string userid;
        string password;
        string gettype;

        /// <summary>
        /// The connection string is taken from the data-access object before the designer controls
        /// exist, so con is ready by the time Load calls BINDROUTE.
        /// </summary>
        public VEHICLETRIPCHARTTIMER()
        {
            dlac.CreateConnection();
            con = new SqlConnection(dlac.SqlCon.ConnectionString);
            InitializeComponent();
        }

        /// <summary>
        /// Stores the caller-supplied user id, password and type in fields; nothing else in this
        /// class reads them.
        /// </summary>
        public void DATA(string uid, string pwd, string type)
        {
            userid = uid;
            password = pwd;
            gettype = type;
        }

        /// <summary>
        /// Only used to hide any tooltip on the vehicle box when a character is typed.
        /// </summary>
        ToolTip toolTipTitle = new System.Windows.Forms.ToolTip();

        private void VEHICLETRIPCHARTTIMER_Load(object sender, EventArgs e)
        {
            // The designer gives the suggestion grid a 233 by 12 size off to the side; here it is
            // enlarged and moved to sit just under the vehicle number box, covering the fields and
            // chart beneath while it is visible.
            dgvVehOwnerList.Size = new Size(987, 602);
            dgvVehOwnerList.Location = new Point(208, 87);

            BINDROUTE();
            this.ActiveControl = cmbROUTENAME;

        }

        /// <summary>
        /// Fills the route combo with each distinct route name in alphabetical order, using the
        /// name as both display and value; Fill opens and closes the shared connection itself.
        /// </summary>
        private void BINDROUTE()
        {
            try
            {
                string query = "SELECT DISTINCT ROUTENAME FROM PCSNP_ROUTE ORDER BY ROUTENAME";
                da = new SqlDataAdapter(query, con);
                dt = new DataTable();
                da.Fill(dt);
                cmbROUTENAME.DataSource = dt;
                cmbROUTENAME.DisplayMember = "ROUTENAME";
                cmbROUTENAME.ValueMember = "ROUTENAME";
                // Leaves no route chosen, so the combo text starts empty and LoadTripPivotView
                // refuses to run until a route is picked or typed.
                cmbROUTENAME.SelectedIndex = -1;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }


        private void btnGENERATE_Click(object sender, EventArgs e)
        {
            LoadTripPivotView();
        }

        /// <summary>
        /// Rebuilds dgvTIMESTAMP from scratch: five fixed columns, then two columns per route
        /// location going out in route order and two per location coming back in reverse order,
        /// then one row per distinct vehicle, owner, loading date and loading time. Any exception,
        /// including one from the database, ends in the message box at the bottom.
        /// </summary>
        private void LoadTripPivotView()
        {
            try
            {
                if (string.IsNullOrWhiteSpace(cmbROUTENAME.Text))
                {
                    MessageBox.Show("Please select Route Name.", "Missing Route", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
                // The typed text is used, so a route name not in the list still runs and simply
                // finds no locations.
                string route = cmbROUTENAME.Text.Trim();
                string vehicle = txtVEHICLENO.Text.Trim();

                DateTime fromDate, toDate;
                // The date boxes must hold a full day/month/year entry; an empty or partly filled
                // mask fails to parse and that bound is then dropped from the query rather than
                // reported.
                bool hasFromDate = DateTime.TryParseExact(
                    maskedTBFromDate.Text,
                    "dd/MM/yyyy",
                    System.Globalization.CultureInfo.InvariantCulture,
                    System.Globalization.DateTimeStyles.None,
                    out fromDate);

                bool hasToDate = DateTime.TryParseExact(
                    maskedTBToDate.Text,
                    "dd/MM/yyyy",
                    System.Globalization.CultureInfo.InvariantCulture,
                    System.Globalization.DateTimeStyles.None,
                    out toDate);

                // Clearing columns also removes all rows; both are cleared so an early return
                // below leaves an empty grid instead of the previous chart.
                dgvTIMESTAMP.Columns.Clear();
                dgvTIMESTAMP.Rows.Clear();

                dgvTIMESTAMP.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.AllCells;
                dgvTIMESTAMP.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
                dgvTIMESTAMP.ColumnHeadersDefaultCellStyle.Font = new Font("Segoe UI", 10, FontStyle.Bold);
                dgvTIMESTAMP.DefaultCellStyle.Font = new Font("Segoe UI", 10);
                dgvTIMESTAMP.RowHeadersVisible = false;
                dgvTIMESTAMP.AlternatingRowsDefaultCellStyle.BackColor = Color.FromArgb(240, 248, 255);

                // Fixed columns
                dgvTIMESTAMP.Columns.Add("SRNO", "S.No");
                dgvTIMESTAMP.Columns.Add("LOADINGDATE", "Loading Date");
                dgvTIMESTAMP.Columns.Add("LOADINGTIME", "Loading Time");
                dgvTIMESTAMP.Columns.Add("VEHICLENO", "Vehicle No");
                dgvTIMESTAMP.Columns.Add("VEHICLEPRONAME", "Owner Name");

                // Get downward route locations (forward direction)
                List<string> locations = new List<string>();
                using (SqlConnection con = new SqlConnection(dlac.SqlCon.ConnectionString))
                using (SqlCommand cmd = new SqlCommand(@"
        SELECT LOCATION 
        FROM PCSNP_ROUTE 
        WHERE ROUTENAME=@r 
        ORDER BY INORDER ASC", con))
                {
                    // INORDER sets the stop sequence; that order drives both the out columns and,
                    // reversed, the return columns, and the row values added later must follow the
                    // same two loops exactly.
                    cmd.Parameters.AddWithValue("@r", route);
                    con.Open();
                    SqlDataReader rdr = cmd.ExecuteReader();
                    while (rdr.Read())
                    {
                        locations.Add(rdr["LOCATION"].ToString());
                    }
                    rdr.Close();
                }
                // When the route has no locations the grid keeps only the five fixed columns and
                // no rows.
                if (locations.Count == 0)
                {
                    MessageBox.Show("No locations found for this route.", "Info", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }

                // Add Forward leg columns
                foreach (string loc in locations)
                {
                    // Spaces become underscores in the column name; the credit column has a blank
                    // header so each location reads as one two-column block. Example: locations A,
                    // B, C give A out, A credit, B out, B credit, C out, C credit, then C, B, A
                    // return pairs, 17 columns in all.
                    dgvTIMESTAMP.Columns.Add(loc.Replace(" ", "_") + "_OUT_TIME", loc + " (Out)");
                    dgvTIMESTAMP.Columns.Add(loc.Replace(" ", "_") + "_OUT_CREDIT", " ");
                }
                // Add Return leg columns (reverse order)
                foreach (string loc in locations.AsEnumerable().Reverse())
                {
                    dgvTIMESTAMP.Columns.Add(loc.Replace(" ", "_") + "_IN_TIME", loc + " (Return)");
                    dgvTIMESTAMP.Columns.Add(loc.Replace(" ", "_") + "_IN_CREDIT", " ");
                }

                // Load all trip data for this route and vehicle filter
                using (SqlConnection con = new SqlConnection(dlac.SqlCon.ConnectionString))
                {
                    // Times are formatted in SQL as 12-hour text: hour 0 gives 12 AM, hour 13 with
                    // minute 5 gives 01:05 PM, and style 105 renders the date as day-month-year
                    // with dashes. REACH_DATETIME and CREDIT_DATETIME are built from the same
                    // TRDATE and TRTIME expression; which one a cell shows depends only on the
                    // NATURECD of the matched row.
                    StringBuilder sb = new StringBuilder(@"
        SELECT 
            VEHICLENO,
            VEHICLEPRONAME,
            CONVERT(VARCHAR(10), LOADINGDATE, 105) AS LOADINGDATE,
            RIGHT('0' + CAST(
                CASE WHEN DATEPART(HOUR, LOADINGTIME) % 12 = 0 THEN 12 ELSE DATEPART(HOUR, LOADINGTIME) % 12 END AS VARCHAR(2)),2) 
                + ':' + RIGHT('0' + CAST(DATEPART(MINUTE, LOADINGTIME) AS VARCHAR(2)),2)
                + CASE WHEN DATEPART(HOUR, LOADINGTIME) >= 12 THEN ' PM' ELSE ' AM' END AS LOADINGTIME,
            LOCATION,
            NATURECD,
            CONVERT(VARCHAR(10), TRDATE, 105) + ' ' +
            RIGHT('0' + CAST(
                CASE WHEN DATEPART(HOUR, TRTIME) % 12 = 0 THEN 12 ELSE DATEPART(HOUR, TRTIME) % 12 END AS VARCHAR(2)),2)
                + ':' + RIGHT('0' + CAST(DATEPART(MINUTE, TRTIME) AS VARCHAR(2)),2)
                + CASE WHEN DATEPART(HOUR, TRTIME) >= 12 THEN ' PM' ELSE ' AM' END AS REACH_DATETIME,
            CONVERT(VARCHAR(10), TRDATE, 105) + ' ' +
            RIGHT('0' + CAST(
                CASE WHEN DATEPART(HOUR, TRTIME) % 12 = 0 THEN 12 ELSE DATEPART(HOUR, TRTIME) % 12 END AS VARCHAR(2)),2)
                + ':' + RIGHT('0' + CAST(DATEPART(MINUTE, TRTIME) AS VARCHAR(2)),2)
                + CASE WHEN DATEPART(HOUR, TRTIME) >= 12 THEN ' PM' ELSE ' AM' END AS CREDIT_DATETIME,
            TRANSACTIONID, TRIPJOURNEY
        FROM PCSNP_TRIPTIMESTAMP
        WHERE ROUTENAME=@r");

                    // Filters are appended only when present, and each appended placeholder gets
                    // its parameter added below under the same condition, so the two blocks must
                    // change together.
                    if (!string.IsNullOrEmpty(vehicle))
                    {
                        sb.Append(" AND VEHICLENO=@v");
                    }
                    // BETWEEN includes both end dates; with one date only, an open-ended
                    // comparison is used instead.
                    if (hasFromDate && hasToDate)
                    {
                        sb.Append(" AND LOADINGDATE BETWEEN @from AND @to");
                    }
                    else if (hasFromDate)
                    {
                        sb.Append(" AND LOADINGDATE >= @from");
                    }
                    else if (hasToDate)
                    {
                        sb.Append(" AND LOADINGDATE <= @to");
                    }
                    sb.Append(" ORDER BY PCSNP_TRIPTIMESTAMP.LOADINGDATE, VEHICLENO, LOCATION");

                    using (SqlCommand cmd = new SqlCommand(sb.ToString(), con))
                    {
                        cmd.Parameters.AddWithValue("@r", route);
                        if (!string.IsNullOrEmpty(vehicle))
                            cmd.Parameters.AddWithValue("@v", vehicle);
                        if (hasFromDate)
                            cmd.Parameters.AddWithValue("@from", fromDate);
                        if (hasToDate)
                            cmd.Parameters.AddWithValue("@to", toDate);

                        con.Open();
                        DataTable dt = new DataTable();
                        SqlDataAdapter da = new SqlDataAdapter(cmd);
                        da.Fill(dt);

                        // Returning here skips the colouring loop, leaving the new location
                        // headers uncoloured with no rows.
                        if (dt.Rows.Count == 0)
                        {
                            MessageBox.Show("No trip data found for this route.", "Info", MessageBoxButtons.OK, MessageBoxIcon.Information);
                            return;
                        }

                        // Grouping for pivot
                        var grouped = dt.AsEnumerable()
                            .GroupBy(r => new
                            {
                                VehicleNo = r.Field<string>("VEHICLENO"),
                                Owner = r.Field<string>("VEHICLEPRONAME"),
                                Date = r.Field<string>("LOADINGDATE"),
                                Time = r.Field<string>("LOADINGTIME")
                            })
                            .ToList();

                        // Serial numbers follow group order, which is the first appearance of each
                        // group in the query's date, vehicle, location ordering.
                        int sno = 1;
                        foreach (var row in grouped)
                        {
                            var rowValues = new List<object> {
                                sno++, row.Key.Date, row.Key.Time, row.Key.VehicleNo, row.Key.Owner
                            };

                            // FORWARD legs (Out)
                            foreach (string loc in locations)
                            {
                                // Takes the first matching row for this location, DEBIT nature and
                                // OUTWARD journey, and an empty string when none exists;
                                // comparisons of nature and journey ignore case, but LOCATION must
                                // match exactly. A null NATURECD or TRIPJOURNEY in a row would
                                // throw inside this predicate and end in the catch.
                                string debit = row.FirstOrDefault(r => r.Field<string>("LOCATION") == loc &&
                                    r.Field<string>("NATURECD").Equals("DEBIT", StringComparison.OrdinalIgnoreCase) &&
                                    r.Field<string>("TRIPJOURNEY").Equals("OUTWARD", StringComparison.OrdinalIgnoreCase))?["REACH_DATETIME"]?.ToString() ?? "";
                                string credit = row.FirstOrDefault(r => r.Field<string>("LOCATION") == loc &&
                                    r.Field<string>("NATURECD").Equals("CREDIT", StringComparison.OrdinalIgnoreCase) &&
                                    r.Field<string>("TRIPJOURNEY").Equals("OUTWARD", StringComparison.OrdinalIgnoreCase))?["CREDIT_DATETIME"]?.ToString() ?? "";

                                rowValues.Add(debit);
                                rowValues.Add(credit);
                            }

                            // RETURN legs (In)
                            foreach (string loc in locations.AsEnumerable().Reverse()) // Reverse so column order is correct!
                            {
                                // Same lookup for RETURN journeys; iterating the reversed list
                                // keeps each value under the return columns added earlier in that
                                // same reversed order.
                                string debit = row.FirstOrDefault(r => r.Field<string>("LOCATION") == loc &&
                                    r.Field<string>("NATURECD").Equals("DEBIT", StringComparison.OrdinalIgnoreCase) &&
                                    r.Field<string>("TRIPJOURNEY").Equals("RETURN", StringComparison.OrdinalIgnoreCase))?["REACH_DATETIME"]?.ToString() ?? "";
                                string credit = row.FirstOrDefault(r => r.Field<string>("LOCATION") == loc &&
                                    r.Field<string>("NATURECD").Equals("CREDIT", StringComparison.OrdinalIgnoreCase) &&
                                    r.Field<string>("TRIPJOURNEY").Equals("RETURN", StringComparison.OrdinalIgnoreCase))?["CREDIT_DATETIME"]?.ToString() ?? "";

                                rowValues.Add(debit);
                                rowValues.Add(credit);
                            }

                            // The array length must equal the column count: 5 plus 4 per location.
                            dgvTIMESTAMP.Rows.Add(rowValues.ToArray());
                        }
                    }

                    // Color-coding columns by direction
                    foreach (DataGridViewColumn col in dgvTIMESTAMP.Columns)
                    {
                        // Only the time columns carry "(Out" or "(Return" in their header; the
                        // blank-headed credit columns and the fixed columns keep the default
                        // background.
                        if (col.HeaderText.Contains("(Out"))
                            col.DefaultCellStyle.BackColor = Color.Honeydew;
                        else if (col.HeaderText.Contains("(Return"))
                            col.DefaultCellStyle.BackColor = Color.LavenderBlush;
                    }

                    dgvTIMESTAMP.AutoResizeColumns();
                    dgvTIMESTAMP.ClearSelection();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("Error loading pivot data: " + ex.ToString(), "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        #region ======================= COMMON =======================

        private void toolStripClose_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("Do You want to Close ?", "Warning", MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk) == DialogResult.OK)
            {
                this.Close();
            }
        }

        /// <summary>
        /// KeyPreview is on, so the form sees keys first; Enter moves to the next control and
        /// Escape asks to close only while the vehicle suggestion grid is hidden, leaving those
        /// keys to the textbox and grid handlers when it is shown.
        /// </summary>
        private void VEHICLETRIPCHARTTIMER_KeyDown(object sender, KeyEventArgs e)
        {
            if (dgvVehOwnerList.Visible == false)
            {
                if (e.KeyCode == Keys.Enter)
                {
                    e.SuppressKeyPress = true;
                    this.SelectNextControl(this.ActiveControl, true, true, true, true);
                }
                if (e.KeyCode == Keys.Escape)
                {
                    if (MessageBox.Show("Do You want to Close ?", "Warning", MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk) == DialogResult.OK)
                        this.Close();
                    return;
                }
            }
        }
        /// <summary>
        /// Clears any highlighted cell once binding finishes so no row looks pre-selected.
        /// </summary>
        private void dgvTIMESTAMP_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
        {
            dgvTIMESTAMP.ClearSelection();
        }

        #endregion

        /// <summary>
        /// Header clicks give a negative row index and are ignored.
        /// </summary>
        private void dgvTIMESTAMP_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex < 0) return;
            // The route is read from the combo now, so if the user changed it after generating,
            // the dialog receives the new route with the old row's vehicle and date.
            string route = cmbROUTENAME.Text.Trim();
            // Reads the dd-mm-yyyy loading date text built by the query, not a DateTime.
            string vehicle = dgvTIMESTAMP.Rows[e.RowIndex].Cells["VEHICLENO"].Value?.ToString();
            string loadingDate = dgvTIMESTAMP.Rows[e.RowIndex].Cells["LOADINGDATE"].Value?.ToString();

            if (String.IsNullOrEmpty(vehicle) || String.IsNullOrEmpty(loadingDate))
            {
                MessageBox.Show("Missing vehicle number or loading date.");
                return;
            }

            // DO NOT query TRANSACTIONID. Only send vehicle, date, route
            frmTripEdit editForm = new frmTripEdit(route, vehicle, loadingDate);
            editForm.ShowDialog();
            // ShowDialog blocks until the edit form closes, so the rebuild sees whatever it saved,
            // using the filters currently on screen.
            LoadTripPivotView(); // Reloads after dialog closes
        }


        #region ======================= TEXTBOX ENTRY =======================

        private void txtVEHICLENO_KeyPress(object sender, KeyPressEventArgs e)
        {
            toolTipTitle.Hide(txtVEHICLENO);
        }

        /// <summary>
        /// Down moves focus into the suggestion grid and advances the selected row by one, stopping
        /// at the last row.
        /// </summary>
        private void txtVEHICLENO_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Down)
            {
                this.ActiveControl = dgvVehOwnerList;
                if (dgvVehOwnerList.RowCount > 0 && dgvVehOwnerList.SelectedRows.Count > 0)
                {
                    int totalRow = dgvVehOwnerList.Rows.Count;
                    int rowindex = dgvVehOwnerList.SelectedCells[0].OwningRow.Index;

                    if (rowindex == totalRow - 1) return;

                    this.dgvVehOwnerList.ClearSelection();
                    this.dgvVehOwnerList.Rows[rowindex + 1].Selected = true;
                    dgvVehOwnerList.CurrentCell = dgvVehOwnerList.Rows[rowindex + 1].Cells[0];
                }
            }

            // Enter here always takes the first suggestion row, regardless of which row is
            // selected; the procedure's first four columns fill vehicle number, type, owner id and
            // owner name in that order.
            if (e.KeyCode == Keys.Enter)
            {
                if (dgvVehOwnerList.Visible == true && dgvVehOwnerList.Rows.Count > 0)
                {

                    txtVEHICLENO.Text = dgvVehOwnerList.Rows[0].Cells[0].FormattedValue.ToString();
                    cmbVEHICLETYPE.Text = dgvVehOwnerList.Rows[0].Cells[1].FormattedValue.ToString();
                    txtVEHPROID.Text = dgvVehOwnerList.Rows[0].Cells[2].FormattedValue.ToString();
                    txtVEHPRONAME.Text = dgvVehOwnerList.Rows[0].Cells[3].FormattedValue.ToString();

                    dgvVehOwnerList.Focus();
                    dgvVehOwnerList.Visible = false;
                    maskedTBFromDate.Focus();
                }
            }
        }

        private void txtVEHICLENO_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            // When KeyData equals this exact flag combination the suggestion grid is hidden.
            if (e.KeyData == (System.Windows.Forms.Keys.LButton | System.Windows.Forms.Keys.Back | System.Windows.Forms.Keys.Shift))
            {
                dgvVehOwnerList.Visible = false;
            }
        }

        /// <summary>
        /// Each key release re-runs the vehicle search; after rebinding, DataBindingComplete clears
        /// the selection, so row 0 is selected again afterwards for Down and Enter to work from.
        /// </summary>
        private void txtVEHICLENO_KeyUp(object sender, KeyEventArgs e)
        {
            if (!string.IsNullOrEmpty(txtVEHICLENO.Text.Trim()))
            {
                dgvVehOwnerList.Visible = true;

                dgvVehOwnerList.DataSource = this.PopulateVehicleNoDataGridView();

                if (dgvVehOwnerList.Rows.Count > 0)
                {
                    dgvVehOwnerList.Rows[0].Selected = true;
                    dgvVehOwnerList.CurrentCell = dgvVehOwnerList.Rows[0].Cells[0];
                }
            }
            else
            {
                // Clearing the text also clears and hides the suggestions.
                dgvVehOwnerList.DataSource = null;
                dgvVehOwnerList.Visible = false;
            }
        }

        /// <summary>
        /// Calls SP_LEDGERKEYUP with the VEHICLE action and the trimmed text as search term;
        /// returns null for blank text or a SqlException, which leaves the grid with no rows. The
        /// finally block closes the shared connection whichever path is taken.
        /// </summary>
        DataTable PopulateVehicleNoDataGridView()
        {
            try
            {
                if (!string.IsNullOrEmpty(txtVEHICLENO.Text.Trim()))
                {
                    cmd = new SqlCommand("SP_LEDGERKEYUP", con);
                    cmd.CommandType = CommandType.StoredProcedure;
                    da = new SqlDataAdapter(cmd);
                    da.SelectCommand.Parameters.AddWithValue("@Action", "VEHICLE");
                    da.SelectCommand.Parameters.AddWithValue("@SearchTerm", txtVEHICLENO.Text.Trim());
                    dt = new DataTable();
                    da.Fill(dt);
                    return dt;
                }

                return null;
            }
            catch (SqlException)
            {
                return null;
            }
            finally
            {
                this.con.Close();
            }
        }

        /// <summary>
        /// When the vehicle number is erased, the filled-in type and owner fields are cleared so
        /// they do not describe a vehicle no longer entered.
        /// </summary>
        private void txtVEHICLENO_Leave(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(txtVEHICLENO.Text.Trim()))
            {
                cmbVEHICLETYPE.Text = "";
                txtVEHPROID.Text = "";
                txtVEHPRONAME.Text = "";
            }
        }
        #endregion


        #region ======================= LIST VIEW ENTRY =======================

        private void dgvVehOwnerList_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
        {
            dgvVehOwnerList.ClearSelection();
        }

        /// <summary>
        /// Up and Down move the selection through the helpers; Enter copies from the row holding
        /// CurrentCell, hides the grid and moves to the from-date box; Escape returns focus to the
        /// vehicle box with its text selected.
        /// </summary>
        private void dgvVehOwnerList_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Up)
                moveVNumberLedgerUp();

            if (e.KeyCode == Keys.Down)
                moveVNumberLedgerDown();

            if (e.KeyCode == Keys.Enter)
            {
                if (dgvVehOwnerList.Rows.Count > 0)
                {
                    txtVEHICLENO.Text = dgvVehOwnerList.Rows[dgvVehOwnerList.CurrentCell.RowIndex].Cells[0].FormattedValue.ToString();
                    cmbVEHICLETYPE.Text = dgvVehOwnerList.Rows[dgvVehOwnerList.CurrentCell.RowIndex].Cells[1].FormattedValue.ToString();
                    txtVEHPROID.Text = dgvVehOwnerList.Rows[dgvVehOwnerList.CurrentCell.RowIndex].Cells[2].FormattedValue.ToString();
                    txtVEHPRONAME.Text = dgvVehOwnerList.Rows[dgvVehOwnerList.CurrentCell.RowIndex].Cells[3].FormattedValue.ToString();

                    dgvVehOwnerList.Visible = false;
                    maskedTBFromDate.Focus();
                }
            }

            if (e.KeyCode == Keys.Escape)
            {
                txtVEHICLENO.Select(0, txtVEHICLENO.Text.Trim().Length);
                txtVEHICLENO.Focus();
            }
        }

        /// <summary>
        /// Moves the row selection one step up, doing nothing at the first row or when no row is
        /// selected; the catch discards any exception.
        /// </summary>
        private void moveVNumberLedgerUp()
        {
            try
            {
                if (dgvVehOwnerList.RowCount > 0 && dgvVehOwnerList.SelectedRows.Count > 0)
                {
                    int totalrows = dgvVehOwnerList.Rows.Count;
                    int rowindex = dgvVehOwnerList.SelectedCells[0].OwningRow.Index;

                    if (rowindex == 0) return;

                    this.dgvVehOwnerList.ClearSelection();
                    this.dgvVehOwnerList.Rows[rowindex - 1].Selected = true;
                }
            }
            catch (Exception ex)
            {
                ex.ToString();
            }
        }

        /// <summary>
        /// Moves the row selection one step down, stopping at the last row; like the up helper it
        /// only changes Selected, not CurrentCell.
        /// </summary>
        private void moveVNumberLedgerDown()
        {
            try
            {
                if (dgvVehOwnerList.RowCount > 0 && dgvVehOwnerList.SelectedRows.Count > 0)
                {
                    int totalrows = dgvVehOwnerList.Rows.Count;
                    int rowindex = dgvVehOwnerList.SelectedCells[0].OwningRow.Index;

                    if (rowindex == totalrows - 1) return;

                    this.dgvVehOwnerList.ClearSelection();
                    this.dgvVehOwnerList.Rows[rowindex + 1].Selected = true;
                }
            }
            catch (Exception ex)
            {
                ex.ToString();
            }
        }
        #endregion

        
    }
}
