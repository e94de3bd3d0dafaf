/*
 * These tests drive frmTripEdit through the Desk helpers. Rows are seeded in PCSNP_TRIPTIMESTAMP
 * with Desk.Trip, and the form is opened the way the chart opens it. Cells are then edited or
 * clicked and buttons pressed, while Desk.Boxes records each message box and answers them in the
 * order given. Outcomes are checked against the grid and against the table re-read through
 * Desk.Sql. Each test seeds rows under its own vehicle number, and every query and assertion
 * filters by that vehicle.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace BelraTro.Tests
{
    public class TripEditTests
    {
        /// <summary>
        /// Text the delete button asks: Yes deletes the selected row, No deletes all listed rows,
        /// Cancel does nothing.
        /// </summary>
        const string Confirm = "Delete selected row or all rows?\nYes = Selected, No = All, Cancel = Abort";
        const string Deleted = "🗑 Record(s) deleted successfully.";

        /// <summary>Opens the trip edit as the chart does, with the loading date as the chart shows it.</summary>
        static Form OpenEdit(string route, string vehicle, string loadingDate)
        {
            var form = new frmTripEdit(route, vehicle, loadingDate);
            form.Show();
            // DoEvents pumps the messages queued by Show, so the form's load work has filled the
            // grid before a test reads it.
            Application.DoEvents();
            return form;
        }

        static DataGridView Grid(Form form) => Desk.Get<DataGridView>(form, "dgvTripDetails");

        /// <summary>
        /// Joins each row's TYPE, LOCATION, DATE and TIME with spaces, for example "DEBIT Edit
        /// North 01-08-2024 01:07 PM".
        /// </summary>
        static string[] Listed(Form form) =>
            Grid(form).Rows.Cast<DataGridViewRow>().Select(r => string.Join(" ", new[] { "TYPE", "LOCATION", "DATE", "TIME" }.Select(c => r.Cells[c].Value))).ToArray();

        static string[] Locations(string vehicle) =>
            Desk.Sql("SELECT LOCATION FROM PCSNP_TRIPTIMESTAMP WHERE VEHICLENO=@v ORDER BY TRIPID", "@v", vehicle).Rows.Cast<System.Data.DataRow>().Select(r => (string)r[0]).ToArray();

        static void Trips(string vehicle, params string[] locations)
        {
            // Every seeded trip loads at 22:00 on 1 Aug and is stamped an hour later, so each one
            // lists as "01-08-2024 11:00 PM".
            var loading = new DateTime(2024, 8, 1, 22, 0, 0);
            foreach (var location in locations)
                Desk.Trip("Edit Way", vehicle, loading, location, "DEBIT", "OUTWARD", loading.AddHours(1));
        }

        [Fact]
        public void Opening_lists_the_vehicles_entries_for_the_route_and_loading_day()
        {
            var loading = new DateTime(2024, 8, 1, 22, 0, 0);
            // The second entry is stamped 00:25 on 2 Aug but is still listed, because it shares
            // the loading day. The next-day, other-vehicle and other-route entries are left out.
            Desk.Trip("Edit Way", "EW01", loading, "Edit North", "DEBIT", "OUTWARD", new DateTime(2024, 8, 1, 13, 7, 0));
            Desk.Trip("Edit Way", "EW01", loading, "Edit South", "CREDIT", "RETURN", new DateTime(2024, 8, 2, 0, 25, 0));
            Desk.Trip("Edit Way", "EW01", loading.AddDays(1), "Edit Later", "DEBIT", "OUTWARD", loading.AddDays(1));
            Desk.Trip("Edit Way", "EW02", loading, "Edit Other", "DEBIT", "OUTWARD", loading);
            Desk.Trip("Other Way", "EW01", loading, "Edit Elsewhere", "DEBIT", "OUTWARD", loading);
            using (var form = OpenEdit("Edit Way", "EW01", "01-08-2024"))
            {
                Assert.Equal(new[] { "DEBIT Edit North 01-08-2024 01:07 PM", "CREDIT Edit South 02-08-2024 12:25 AM" }, Listed(form));
                Assert.Equal("Route: Edit Way", Desk.Get<Label>(form, "lblRoute").Text);
            }
        }

        [Fact]
        public void Save_writes_each_rows_date_time_tariff_toll_and_transaction()
        {
            Trips("SV01", "Save North", "Save South");
            // Clearing these to NULL shows that a save writes 0 for an untouched empty tariff and
            // toll, as checked further down.
            Desk.Sql("UPDATE PCSNP_TRIPTIMESTAMP SET TARIFF=NULL, TOLLAMOUNT=NULL WHERE LOCATION='Save South'");
            using (var form = OpenEdit("Edit Way", "SV01", "01-08-2024"))
            {
                var row = Grid(form).Rows[0];
                row.Cells["DATE"].Value = "06-08-2024";
                row.Cells["TIME"].Value = "01:07 PM";
                row.Cells["TARIFF"].Value = "3.5";
                row.Cells["TOLLAMOUNT"].Value = "99";
                row.Cells["TRANSACTIONID"].Value = "TXN-9";
                // A successful save shows one message and then disposes the form.
                Assert.Equal(new[] { "✅ Trip details updated successfully." }, Desk.Boxes(Desk.Get<Button>(form, "btnSAVE").PerformClick));
                Assert.True(form.IsDisposed);
            }
            var rows = Desk.Sql("SELECT TRDATE, TARIFF, TOLLAMOUNT, TRANSACTIONID FROM PCSNP_TRIPTIMESTAMP WHERE VEHICLENO='SV01' ORDER BY TRIPID").Rows;
            var saved = rows[0];
            // The DATE "06-08-2024" and TIME "01:07 PM" cells combine into 6 Aug 13:07.
            Assert.Equal(new DateTime(2024, 8, 6, 13, 7, 0), Convert.ToDateTime(saved["TRDATE"]));
            Assert.Equal(3.5m, Convert.ToDecimal(saved["TARIFF"]));
            Assert.Equal(99m, Convert.ToDecimal(saved["TOLLAMOUNT"]));
            Assert.Equal("TXN-9", saved["TRANSACTIONID"]);
            Assert.Equal(new[] { 0m, 0m }, new[] { Convert.ToDecimal(rows[1]["TARIFF"]), Convert.ToDecimal(rows[1]["TOLLAMOUNT"]) });
            using (var form = OpenEdit("Edit Way", "SV01", "01-08-2024"))
                Assert.Equal(new[] { "DEBIT Save North 06-08-2024 01:07 PM", "DEBIT Save South 01-08-2024 11:00 PM" }, Listed(form));
        }

        [Fact]
        public void Save_stops_at_the_first_row_whose_date_or_time_does_not_parse()
        {
            Trips("SV02", "Bad North", "Bad South");
            using (var form = OpenEdit("Edit Way", "SV02", "01-08-2024"))
            {
                // Row 1's "6-8-2024" is accepted and row 2's 24-hour "13:07" is rejected. The
                // message numbers rows from 1, and the form stays open.
                Grid(form).Rows[0].Cells["DATE"].Value = "6-8-2024";
                Grid(form).Rows[1].Cells["TIME"].Value = "13:07";
                Assert.Equal(new[] { "Invalid date/time in row 2" }, Desk.Boxes(Desk.Get<Button>(form, "btnSAVE").PerformClick));
                Assert.True(form.Visible);
            }
            using (var form = OpenEdit("Edit Way", "SV02", "01-08-2024"))
                Assert.Equal(new[] { "DEBIT Bad North 06-08-2024 11:00 PM", "DEBIT Bad South 01-08-2024 11:00 PM" }, Listed(form));
        }

        [Fact]
        public void Delete_yes_removes_the_selected_entry()
        {
            Trips("DL01", "Drop North", "Drop Middle", "Drop South");
            using (var form = OpenEdit("Edit Way", "DL01", "01-08-2024"))
            {
                // Clicking a cell in row index 1 selects the middle entry, which Yes then deletes
                // alone.
                Desk.Raise(Grid(form), "OnCellClick", new DataGridViewCellEventArgs(2, 1));
                Assert.Equal(new[] { Confirm, Deleted }, Desk.Boxes(Desk.Get<Button>(form, "btnDELETE").PerformClick, DialogResult.Yes, DialogResult.OK));
            }
            Assert.Equal(new[] { "Drop North", "Drop South" }, Locations("DL01"));
        }

        [Fact]
        public void Delete_no_removes_every_listed_entry_and_cancel_or_yes_without_a_selection_removes_none()
        {
            Trips("DL02", "All North", "All South");
            Desk.Trip("Edit Way", "DL02", new DateTime(2024, 8, 2, 6, 0, 0), "Next Day", "DEBIT", "OUTWARD", new DateTime(2024, 8, 2, 7, 0, 0));
            using (var form = OpenEdit("Edit Way", "DL02", "01-08-2024"))
            {
                // Cancel closes the prompt with nothing removed and the form still open.
                Assert.Equal(new[] { Confirm }, Desk.Boxes(Desk.Get<Button>(form, "btnDELETE").PerformClick, DialogResult.Cancel));
                Assert.True(form.Visible);
                Assert.Equal(3, Locations("DL02").Length);
            }
            using (var form = OpenEdit("Edit Way", "DL02", "01-08-2024"))
            {
                Grid(form).ClearSelection();
                // Yes with no selected row still reports success but deletes nothing.
                Assert.Equal(new[] { Confirm, Deleted }, Desk.Boxes(Desk.Get<Button>(form, "btnDELETE").PerformClick, DialogResult.Yes, DialogResult.OK));
                Assert.Equal(3, Locations("DL02").Length);
            }
            using (var form = OpenEdit("Edit Way", "DL02", "01-08-2024"))
                Assert.Equal(new[] { Confirm, Deleted }, Desk.Boxes(Desk.Get<Button>(form, "btnDELETE").PerformClick, DialogResult.No, DialogResult.OK));
            // No removed only the rows listed for the loading day; the 2 Aug entry remains.
            Assert.Equal(new[] { "Next Day" }, Locations("DL02"));
        }

        [Fact]
        public void Clicking_or_editing_a_cell_selects_its_row_and_escape_closes()
        {
            Trips("SL01", "Pick North", "Pick South");
            var form = OpenEdit("Edit Way", "SL01", "01-08-2024");
            var grid = Grid(form);
            grid.ClearSelection();
            // A cell click selects that cell's whole row.
            Desk.Raise(grid, "OnCellClick", new DataGridViewCellEventArgs(3, 1));
            Assert.Equal(new[] { 1 }, grid.SelectedRows.Cast<DataGridViewRow>().Select(r => r.Index));
            // Beginning an edit in row 0 moves the selection there, replacing row 1.
            Desk.Raise(grid, "OnCellBeginEdit", new DataGridViewCellCancelEventArgs(3, 0));
            Assert.Equal(new[] { 0 }, grid.SelectedRows.Cast<DataGridViewRow>().Select(r => r.Index));
            // Escape closes and disposes the form.
            Desk.Key(form, Keys.Escape);
            Assert.True(form.IsDisposed);
        }
    }
}
