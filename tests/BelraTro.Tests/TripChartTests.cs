/*
 * Drives the trip chart screen, which Desk.Open opens with no arguments, through route choice,
 * vehicle lookup and Generate. It checks the grid built from PCSNP_TRIPTIMESTAMP rows seeded with
 * Desk.Trip. Each test uses its own routes and vehicle numbers, because the shared database keeps
 * rows from other tests. Generate allows no message box, so tests that expect one click the button
 * through Desk.Boxes themselves.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace BelraTro.Tests
{
    public class TripChartTests
    {
        static Form OpenChart(string route)
        {
            var form = Desk.Open();
            if (route != null) Desk.Get<ComboBox>(form, "cmbROUTENAME").Text = route;
            return form;
        }

        static DataGridView Generate(Form form)
        {
            // An empty answer list makes any message box fail the test, so this helper only suits
            // routes that have both stops and trips.
            Assert.Empty(Desk.Boxes(Desk.Get<Button>(form, "btnGENERATE").PerformClick, new DialogResult[0]));
            return Desk.Get<DataGridView>(form, "dgvTIMESTAMP");
        }

        /// <summary>
        /// Column 0 of the suggestion list holds the vehicle number.
        /// </summary>
        static string[] Suggested(DataGridView list) => list.Rows.Cast<DataGridViewRow>().Select(r => r.Cells[0].FormattedValue.ToString()).ToArray();

        /// <summary>
        /// These are the four fields that picking a vehicle fills: number, type, owner id and owner
        /// name.
        /// </summary>
        static string[] Owner(Form form) => new[] { "txtVEHICLENO", "cmbVEHICLETYPE", "txtVEHPROID", "txtVEHPRONAME" }.Select(n => Desk.Get<Control>(form, n).Text).ToArray();

        [Fact]
        public void Opening_lists_the_route_names()
        {
            Desk.Stop("Chart Open Way", "Chart Open Gate", "Lorry", 1);
            using (var form = OpenChart(null))
            {
                var routes = Desk.Get<ComboBox>(form, "cmbROUTENAME");
                Assert.Contains("Chart Open Way", routes.Items.Cast<object>().Select(routes.GetItemText));
                // Routes are listed, but none is chosen until the user picks one.
                Assert.Equal(-1, routes.SelectedIndex);
            }
        }

        [Fact]
        public void Typing_a_vehicle_number_suggests_vehicles_and_enter_takes_the_one_picked()
        {
            // Two numbers share the prefix SG01AA and one does not, so the search must return
            // exactly the first two.
            Desk.Sql("INSERT INTO PCSNP_VEHICLE (VEHICLENO, VEHICLETYPE, VEHPROID, VEHPRONAME) VALUES ('SG01AA0001', 'Lorry', 501, 'FIRST OWNER'), ('SG01AA0002', 'Tanker', 502, 'SECOND OWNER'), ('SG02BB0003', 'Lorry', 503, 'THIRD OWNER')");
            using (var form = OpenChart(null))
            {
                var box = Desk.Get<TextBox>(form, "txtVEHICLENO");
                var list = Desk.Get<DataGridView>(form, "dgvVehOwnerList");
                box.Text = "SG01AA";
                // Setting Text alone is not enough, because the search runs on key up.
                Desk.Raise(box, "OnKeyUp", new KeyEventArgs(Keys.A));
                Assert.True(list.Visible);
                Assert.Equal(new[] { "SG01AA0001", "SG01AA0002" }, Suggested(list));
                Desk.Key(list, Keys.Down);
                // Down moves the selection from row 0 to row 1, and Up moves it back.
                Assert.True(list.Rows[1].Selected);
                Desk.Key(list, Keys.Up);
                Assert.True(list.Rows[0].Selected);
                Desk.Key(list, Keys.Down);
                // Enter takes the selected row, SG01AA0002, fills the owner fields and hides the
                // list.
                Desk.Key(list, Keys.Enter);
                Assert.False(list.Visible);
                Assert.Equal(new[] { "SG01AA0002", "Tanker", "502", "SECOND OWNER" }, Owner(form));
            }
        }

        [Fact]
        public void Enter_in_the_box_takes_the_first_suggestion_escape_goes_back_and_emptying_clears_the_owner()
        {
            Desk.Sql("INSERT INTO PCSNP_VEHICLE (VEHICLENO, VEHICLETYPE, VEHPROID, VEHPRONAME) VALUES ('SG03CC0004', 'Trailer', 504, 'FOURTH OWNER')");
            using (var form = OpenChart(null))
            {
                var box = Desk.Get<TextBox>(form, "txtVEHICLENO");
                var list = Desk.Get<DataGridView>(form, "dgvVehOwnerList");
                box.Text = "SG03";
                Desk.Raise(box, "OnKeyUp", new KeyEventArgs(Keys.D3));
                form.ActiveControl = list;
                // Escape in the list puts focus back in the box; Enter there takes the first
                // suggestion.
                Desk.Key(list, Keys.Escape);
                Assert.Same(box, form.ActiveControl);
                Desk.Key(box, Keys.Enter);
                Assert.Equal(new[] { "SG03CC0004", "Trailer", "504", "FOURTH OWNER" }, Owner(form));

                box.Text = "";
                Desk.Raise(box, "OnKeyUp", new KeyEventArgs(Keys.Back));
                Assert.False(list.Visible);
                // Emptying the box hides the list on key up, and leaving the box empty clears all
                // four owner fields.
                Desk.Raise(box, "OnLeave", EventArgs.Empty);
                Assert.Equal(new[] { "", "", "", "" }, Owner(form));
            }
        }

        [Fact]
        public void Get_time_stamp_charts_each_loading_with_out_pairs_in_route_order_and_return_pairs_reversed()
        {
            // INORDER 2 is inserted first, yet the columns must list Pivot North before Pivot
            // South going out and the reverse coming back.
            Desk.Stop("Pivot Way", "Pivot South", "Lorry", 2);
            Desk.Stop("Pivot Way", "Pivot North", "Lorry", 1);
            var day = new DateTime(2024, 5, 10);
            var loading = day.AddHours(7.5);
            // All four events share the vehicle and loading time, so they form one chart row.
            // DEBIT fills a _TIME column and CREDIT the matching _CREDIT column.
            Desk.Trip("Pivot Way", "PV01", loading, "Pivot North", "DEBIT", "OUTWARD", day.AddHours(8).AddMinutes(10));
            Desk.Trip("Pivot Way", "PV01", loading, "Pivot North", "CREDIT", "OUTWARD", day.AddHours(8).AddMinutes(12));
            Desk.Trip("Pivot Way", "PV01", loading, "Pivot South", "DEBIT", "RETURN", day.AddHours(13).AddMinutes(5));
            // This return falls after midnight, so its cell carries the next day's date:
            // 11-05-2024 12:25 AM.
            Desk.Trip("Pivot Way", "PV01", loading, "Pivot North", "DEBIT", "RETURN", day.AddDays(1).AddMinutes(25));
            using (var form = OpenChart("Pivot Way"))
            {
                var chart = Generate(form);
                Assert.Equal(new[] { "SRNO", "LOADINGDATE", "LOADINGTIME", "VEHICLENO", "VEHICLEPRONAME",
                    "Pivot_North_OUT_TIME", "Pivot_North_OUT_CREDIT", "Pivot_South_OUT_TIME", "Pivot_South_OUT_CREDIT",
                    "Pivot_South_IN_TIME", "Pivot_South_IN_CREDIT", "Pivot_North_IN_TIME", "Pivot_North_IN_CREDIT" },
                    chart.Columns.Cast<DataGridViewColumn>().Select(c => c.Name));
                // Cells with no matching event hold empty strings; dates show as dd-MM-yyyy and
                // times as hh:mm tt.
                Assert.Equal(new object[] { 1, "10-05-2024", "07:30 AM", "PV01", "PV01 OWNER",
                    "10-05-2024 08:10 AM", "10-05-2024 08:12 AM", "", "",
                    "10-05-2024 01:05 PM", "", "11-05-2024 12:25 AM", "" },
                    chart.Rows[0].Cells.Cast<DataGridViewCell>().Select(c => c.Value));
                Assert.Equal(1, chart.Rows.Count);
            }
        }

        [Fact]
        public void Get_time_stamp_asks_for_a_route_and_says_when_there_are_no_stops_or_no_trips()
        {
            Desk.Stop("Quiet Way", "Quiet Gate", "Lorry", 1);
            using (var form = OpenChart(null))
            {
                var generate = Desk.Get<Button>(form, "btnGENERATE");
                // Three cases in order: no route chosen, a route with no stops, and a route with
                // stops but no trips.
                Assert.Equal(new[] { "Please select Route Name." }, Desk.Boxes(generate.PerformClick));
                Desk.Get<ComboBox>(form, "cmbROUTENAME").Text = "Nowhere Way";
                Assert.Equal(new[] { "No locations found for this route." }, Desk.Boxes(generate.PerformClick));
                Desk.Get<ComboBox>(form, "cmbROUTENAME").Text = "Quiet Way";
                Assert.Equal(new[] { "No trip data found for this route." }, Desk.Boxes(generate.PerformClick));
            }
        }

        [Fact]
        public void Get_time_stamp_filters_by_vehicle_and_by_the_from_and_to_dates()
        {
            Desk.Stop("Filter Way", "Filter Gate", "Lorry", 1);
            // Five trips, each loading at 09:00: FV01 on 1, 2 and 3 June, and FV02 on 1 June and
            // 20 May.
            foreach (var (vehicle, month, day) in new[] { ("FV01", 6, 1), ("FV02", 6, 1), ("FV01", 6, 2), ("FV01", 6, 3), ("FV02", 5, 20) })
                Desk.Trip("Filter Way", vehicle, new DateTime(2024, month, day, 9, 0, 0), "Filter Gate", "DEBIT", "OUTWARD", new DateTime(2024, month, day, 10, 0, 0));
            using (var form = OpenChart("Filter Way"))
            {
                string[] Chart(string vehicle, string from, string to)
                {
                    Desk.Get<TextBox>(form, "txtVEHICLENO").Text = vehicle;
                    Desk.Get<MaskedTextBox>(form, "maskedTBFromDate").Text = from;
                    Desk.Get<MaskedTextBox>(form, "maskedTBToDate").Text = to;
                    return Generate(form).Rows.Cast<DataGridViewRow>().Select(r => r.Cells["VEHICLENO"].Value + " " + r.Cells["LOADINGDATE"].Value).ToArray();
                }
                // Without filters all five rows come, earliest loading date first.
                Assert.Equal(new[] { "FV02 20-05-2024", "FV01 01-06-2024", "FV02 01-06-2024", "FV01 02-06-2024", "FV01 03-06-2024" }, Chart("", "", ""));
                Assert.Equal(new[] { "FV01 01-06-2024", "FV01 02-06-2024", "FV01 03-06-2024" }, Chart("FV01", "", ""));
                // Dates are typed as dd/MM/yyyy and both ends are inclusive: from and to both
                // 02/06/2024 give that day's single trip, and an empty end leaves that side open.
                Assert.Equal(new[] { "FV01 02-06-2024" }, Chart("FV01", "02/06/2024", "02/06/2024"));
                Assert.Equal(new[] { "FV01 02-06-2024", "FV01 03-06-2024" }, Chart("FV01", "02/06/2024", ""));
                Assert.Equal(new[] { "FV01 01-06-2024", "FV01 02-06-2024" }, Chart("FV01", "", "02/06/2024"));
            }
        }

        [Fact]
        public void Clicking_a_chart_row_opens_its_trip_edit_and_the_chart_reloads_after_it_saves()
        {
            Desk.Stop("Click Way", "Click Gate", "Lorry", 1);
            var loading = new DateTime(2024, 7, 1, 6, 0, 0);
            Desk.Trip("Click Way", "CW01", loading, "Click Gate", "DEBIT", "OUTWARD", loading.AddHours(1));
            using (var form = OpenChart("Click Way"))
            {
                var chart = Generate(form);
                string[] opened = null;
                string saved = null;
                // Column 5 is Click_Gate_OUT_TIME, the first cell after the five fixed columns;
                // clicking it opens the trip edit as a modal window.
                Desk.Modal(() => Desk.Raise(chart, "OnCellContentClick", new DataGridViewCellEventArgs(5, 0)),
                    edit =>
                    {
                        var rows = Desk.Get<DataGridView>(edit, "dgvTripDetails").Rows;
                        opened = new[] { "lblRoute", "lblVehicleNo", "lblLoadingDate" }.Select(n => Desk.Get<Label>(edit, n).Text).Append(rows.Count.ToString()).ToArray();
                        rows[0].Cells["TIME"].Value = "01:07 PM";
                        // Posted with BeginInvoke so that the save's message box opens after this
                        // handler returns and reaches the second handler.
                        edit.BeginInvoke((Action)Desk.Get<Button>(edit, "btnSAVE").PerformClick);
                    },
                    box =>
                    {
                        saved = Desk.Message(box);
                        box.DialogResult = DialogResult.OK;
                    });
                Assert.Equal(new[] { "Route: Click Way", "CW01", "01-07-2024", "1" }, opened);
                Assert.Equal("✅ Trip details updated successfully.", saved);
                // The chart has been regenerated and shows the edited time on the same date.
                Assert.Equal("01-07-2024 01:07 PM", chart.Rows[0].Cells["Click_Gate_OUT_TIME"].Value);
            }
        }

        [Fact]
        public void Close_asks_first_and_enter_moves_to_the_next_field()
        {
            // Both closing paths must ask first: Cancel keeps the form, and OK disposes it.
            foreach (var close in new Action<Form>[] { form => Desk.Tool(form, "toolStripClose").PerformClick(), form => Desk.Key(form, Keys.Escape) })
            {
                var form = OpenChart(null);
                Assert.Equal(new[] { "Do You want to Close ?" }, Desk.Boxes(() => close(form), DialogResult.Cancel));
                Assert.True(form.Visible);
                Assert.Equal(new[] { "Do You want to Close ?" }, Desk.Boxes(() => close(form), DialogResult.OK));
                Assert.True(form.IsDisposed);
            }
            using (var form = OpenChart(null))
            {
                form.ActiveControl = Desk.Get<ComboBox>(form, "cmbROUTENAME");
                // Enter moves focus from the route combo to the vehicle number box.
                Desk.Key(form, Keys.Enter);
                Assert.Same(Desk.Get<TextBox>(form, "txtVEHICLENO"), form.ActiveControl);
            }
        }
    }
}
