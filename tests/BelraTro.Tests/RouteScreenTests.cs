/*
 * Drives the route screen through Desk as a user would, then checks both the controls and the
 * PCSNP_ROUTE rows behind them. The database is shared and not cleared between tests, so each test
 * uses its own route names and seeds rows with Desk.Stop or Desk.Sql. Message boxes are answered
 * through Desk.Boxes, and the assertions check the texts it returns. Validation failures show in
 * the form's tooltip instead, so those tests expect no box at all.
 */
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace BelraTro.Tests
{
    public class RouteScreenTests
    {
        static Form OpenRoute(string route)
        {
            // Setting the route combo's text runs its text-change handling, which loads that
            // route's stops into the grid.
            var form = Desk.Open("CREATEROUTE");
            if (route != null) Desk.Get<ComboBox>(form, "cmbROUTENAME").Text = route;
            return form;
        }

        /// <summary>
        /// All five fields are set on every call, so values from an earlier Fill are overwritten;
        /// omitted ones become empty.
        /// </summary>
        static void Fill(Form form, string location, string vehicleType, string toll = "", string tariff = "", string inOrder = "")
        {
            Desk.Get<TextBox>(form, "txtLOCATION").Text = location;
            Desk.Get<ComboBox>(form, "cmbVEHICLETYPE").Text = vehicleType;
            Desk.Get<TextBox>(form, "txtTOLLAMOUNT").Text = toll;
            Desk.Get<TextBox>(form, "txtTARIFF").Text = tariff;
            Desk.Get<TextBox>(form, "txtINORDER").Text = inOrder;
        }

        /// <summary>
        /// FormattedValue compares the text the grid shows, not the stored value.
        /// </summary>
        static string[] Column(Form form, string name) =>
            Desk.Get<DataGridView>(form, "dgvROUTE").Rows.Cast<DataGridViewRow>().Select(r => r.Cells[name].FormattedValue.ToString()).ToArray();

        static int Count(string route) => Desk.Sql("SELECT ROUTEID FROM PCSNP_ROUTE WHERE ROUTENAME=@r", "@r", route).Rows.Count;

        [Fact]
        public void Opening_lists_vehicle_types_routes_and_location_suggestions()
        {
            // Rows are seeded before the form opens because its lists and location suggestions are
            // read when it opens.
            Desk.Sql("INSERT INTO PCSNP_VEHICLEMASTER (VEHICLEID, VEHICLETYPE) VALUES (901, 'Open Hauler')");
            Desk.Sql("INSERT INTO PCSNP_LOCATION (LOCATION) VALUES ('Open Plaza')");
            Desk.Stop("Open Route", "Open Plaza", "Open Hauler", 1);
            using (var form = OpenRoute(null))
            {
                Assert.Contains("Open Hauler", Desk.Get<ComboBox>(form, "cmbVEHICLETYPE").Items.Cast<object>().Select(Desk.Get<ComboBox>(form, "cmbVEHICLETYPE").GetItemText));
                Assert.Contains("Open Route", Desk.Get<ComboBox>(form, "cmbROUTENAME").Items.Cast<string>());
                Assert.Contains("Open Plaza", Desk.Get<TextBox>(form, "txtLOCATION").AutoCompleteCustomSource.Cast<string>());
            }
        }

        [Fact]
        public void Typing_a_route_name_title_cases_it_and_lists_its_stops_in_order()
        {
            using (var form = OpenRoute(null))
            {
                // Added after opening, so the name is typed, not matched to the list.
                Desk.Stop("Quay Line", "Quay Two", "Lorry", 2);
                Desk.Stop("Quay Line", "Quay One", "Lorry", 1);
                Desk.Stop("Quay Line", "Quay Three", "Lorry", 3);
                // Lowercase input must come back title cased: 'quay line' becomes 'Quay Line'.
                Desk.Get<ComboBox>(form, "cmbROUTENAME").Text = "quay line";
                Assert.Equal("Quay Line", Desk.Get<ComboBox>(form, "cmbROUTENAME").Text);
                Assert.Equal(new[] { "Quay One", "Quay Two", "Quay Three" }, Column(form, "LOCATION"));
            }
        }

        [Fact]
        public void Save_inserts_a_new_stop_then_updates_it()
        {
            using (var form = OpenRoute("Save Road"))
            {
                Fill(form, "Save Gate", "Lorry", "45.5", "2", "1");
                Assert.Equal(new[] { "ROUTE SAVED SUCCESSFULLY" }, Desk.Boxes(Desk.Get<Button>(form, "btnSAVE").PerformClick));
                // Same route, location and vehicle type as the first save, so this save must
                // update that row: one row remains, with toll 60 and tariff 3.
                Fill(form, "Save Gate", "Lorry", "60", "3", "1");
                Assert.Equal(new[] { "ROUTE UPDATED SUCCESSFULLY" }, Desk.Boxes(Desk.Get<Button>(form, "btnSAVE").PerformClick));
            }
            var saved = Desk.Sql("SELECT TOLLAMOUNT, TARIFF FROM PCSNP_ROUTE WHERE ROUTENAME='Save Road' AND LOCATION='Save Gate' AND VEHICLETYPE='Lorry'");
            Assert.Equal(1, saved.Rows.Count);
            Assert.Equal(60m, System.Convert.ToDecimal(saved.Rows[0]["TOLLAMOUNT"]));
            Assert.Equal(3m, System.Convert.ToDecimal(saved.Rows[0]["TARIFF"]));
        }

        [Fact]
        public void Save_and_delete_refuse_an_empty_route_location_or_vehicle_type()
        {
            using (var form = OpenRoute(null))
            {
                var tip = (ToolTip)Desk.Field(form, "tooltip");
                foreach (var button in new[] { "btnSAVE", "btnDELETE" })
                {
                    foreach (var (route, location, type, shown) in new[]
                    {
                        ("", "Empty Gate", "Lorry", "ROUTE NAME SHOULDN'T EMPTY"),
                        ("Empty Road", "", "Lorry", "LOCATION/TOLL PLAZA"),
                        ("Empty Road", "Empty Gate", "", "VEHICLE TYPE SHOULDN'T EMPTY"),
                    })
                    {
                        Desk.Get<ComboBox>(form, "cmbROUTENAME").Text = route;
                        Fill(form, location, type);
                        // An empty answer list means no message box may open; Modal would record
                        // one as unexpected and fail.
                        Assert.Empty(Desk.Boxes(Desk.Get<Button>(form, button).PerformClick, new DialogResult[0]));
                        // For both buttons, each missing field is reported through the tooltip,
                        // titled EMPTY.
                        Assert.Equal("EMPTY", tip.ToolTipTitle);
                        Assert.Contains(shown, Desk.Shown(tip));
                        Assert.Contains("SHOULDN'T EMPTY", Desk.Shown(tip));
                    }
                }
            }
            // Neither button wrote anything for the route while a field was empty.
            Assert.Equal(0, Count("Empty Road"));
        }

        [Fact]
        public void Clicking_a_stop_picks_it_and_save_updates_that_row()
        {
            Desk.Stop("Pick Road", "Pick Gate", "Lorry", 1, 12, 1, "YES");
            int id = System.Convert.ToInt32(Desk.Sql("SELECT ROUTEID FROM PCSNP_ROUTE WHERE ROUTENAME='Pick Road'").Rows[0][0]);
            using (var form = OpenRoute("Pick Road"))
            {
                // A click on column 2 of row 0 loads that stop into the fields and shows its
                // ROUTEID; the later save updates that same row.
                Desk.Raise(Desk.Get<DataGridView>(form, "dgvROUTE"), "OnCellClick", new DataGridViewCellEventArgs(2, 0));
                Assert.Equal("ROUTE ID : " + id, Desk.Get<Label>(form, "lblRouteId").Text);
                Assert.Equal("Pick Gate", Desk.Get<TextBox>(form, "txtLOCATION").Text);
                Assert.Equal("YES", Desk.Get<TextBox>(form, "txtTOLLFREEVEHICLE").Text);
                Desk.Get<TextBox>(form, "txtLOCATION").Text = "moved gate";
                Assert.Equal(new[] { "ROUTE UPDATED SUCCESSFULLY" }, Desk.Boxes(Desk.Get<Button>(form, "btnSAVE").PerformClick));
            }
            // The same ROUTEID now holds the new, title-cased location, so the update reached the
            // picked row.
            Assert.Equal("Moved Gate", Desk.Sql("SELECT LOCATION FROM PCSNP_ROUTE WHERE ROUTEID=@id", "@id", id).Rows[0][0]);
        }

        [Fact]
        public void Delete_removes_the_picked_stop_or_the_one_typed()
        {
            Desk.Stop("Drop Road", "Drop One", "Lorry", 1);
            Desk.Stop("Drop Road", "Drop Two", "Lorry", 2);
            Desk.Stop("Drop Road", "Drop Three", "Lorry", 3);
            using (var form = OpenRoute("Drop Road"))
            {
                // Row 1 is Drop Two, since the grid follows INORDER. The second delete has no pick
                // and matches the typed location and vehicle type.
                Desk.Raise(Desk.Get<DataGridView>(form, "dgvROUTE"), "OnCellClick", new DataGridViewCellEventArgs(2, 1));
                Assert.Equal(new[] { "ROUTE DELETED SUCCESSFULLY" }, Desk.Boxes(Desk.Get<Button>(form, "btnDELETE").PerformClick));
                Fill(form, "Drop Three", "Lorry");
                Assert.Equal(new[] { "ROUTE DELETED SUCCESSFULLY" }, Desk.Boxes(Desk.Get<Button>(form, "btnDELETE").PerformClick));
                Assert.Equal(new[] { "Drop One" }, Column(form, "LOCATION"));
            }
        }

        [Fact]
        public void Delete_of_a_stop_that_is_not_there_says_so()
        {
            Desk.Stop("Gone Road", "Gone Gate", "Lorry", 1);
            using (var form = OpenRoute("Gone Road"))
            {
                // The location exists, but not with vehicle type Tanker, so nothing matches and
                // the row stays.
                Fill(form, "Gone Gate", "Tanker");
                Assert.Equal(new[] { "ROUTE DOESN'T EXIST" }, Desk.Boxes(Desk.Get<Button>(form, "btnDELETE").PerformClick));
            }
            Assert.Equal(1, Count("Gone Road"));
        }

        [Fact]
        public void Clicking_a_row_header_fills_route_location_toll_free_tariff_and_toll()
        {
            Desk.Stop("Header Road", "Header Gate", "Lorry", 1, 75, 4.5m, "YES");
            using (var form = OpenRoute(null))
            {
                Desk.Get<ComboBox>(form, "cmbROUTENAME").Text = "Header Road";
                // Row header clicks carry column index -1; the click fills the fields from row 0.
                Desk.Raise(Desk.Get<DataGridView>(form, "dgvROUTE"), "OnRowHeaderMouseClick",
                    new DataGridViewCellMouseEventArgs(-1, 0, 0, 0, new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0)));
                Assert.Equal("Header Road", Desk.Get<ComboBox>(form, "cmbROUTENAME").Text);
                Assert.Equal("Header Gate", Desk.Get<TextBox>(form, "txtLOCATION").Text);
                Assert.Equal("YES", Desk.Get<TextBox>(form, "txtTOLLFREEVEHICLE").Text);
                // Tariff and toll show as 4.5 and 75, with no added decimal places.
                Assert.Equal("4.5", Desk.Get<TextBox>(form, "txtTARIFF").Text);
                Assert.Equal("75", Desk.Get<TextBox>(form, "txtTOLLAMOUNT").Text);
            }
        }

        [Fact]
        public void Reset_clears_the_fields_and_reloads_from_the_button_and_the_toolbar()
        {
            Desk.Stop("Reset Road", "Reset Gate", "Lorry", 1);
            using (var form = OpenRoute("Reset Road"))
            {
                // Runs the same check for the reset button and for the toolbar's new item.
                foreach (var reset in new System.Action[] { Desk.Get<Button>(form, "btnRESET").PerformClick, Desk.Tool(form, "toolStripNew").PerformClick })
                {
                    Desk.Raise(Desk.Get<DataGridView>(form, "dgvROUTE"), "OnCellClick", new DataGridViewCellEventArgs(2, 0));
                    // Added after the form loaded and after the pick, so it only shows if reset
                    // reloads the grid.
                    Desk.Stop("Reset Road", "Reset Later", "Lorry", 2);
                    reset();
                    Assert.Equal("", Desk.Get<TextBox>(form, "txtLOCATION").Text);
                    Assert.Equal("", Desk.Get<Label>(form, "lblRouteId").Text);
                    // Reset must also empty the form's public routeid field.
                    Assert.Equal("", form.GetType().GetField("routeid").GetValue(form));
                    Assert.Equal("Reset Road", Desk.Get<ComboBox>(form, "cmbROUTENAME").Text);
                    Assert.Contains("Reset Later", Column(form, "LOCATION"));
                    // Removed so that the second pass adds it afresh and starts from the same rows
                    // as the first.
                    Desk.Sql("DELETE FROM PCSNP_ROUTE WHERE LOCATION='Reset Later'");
                }
            }
        }

        [Fact]
        public void Close_asks_first_from_the_button_the_toolbar_and_escape()
        {
            foreach (var close in new System.Action<Form>[]
            {
                form => Desk.Get<Button>(form, "btnCLOSE").PerformClick(),
                form => Desk.Tool(form, "toolStripClose").PerformClick(),
                form => Desk.Key(form, Keys.Escape),
            })
            {
                // Not in a using block, because each pass ends with the form closed and disposed.
                var form = OpenRoute(null);
                // Cancel must leave the form open; the second call answers OK, after which the
                // form must be disposed.
                Assert.Equal(new[] { "Do You want to Close ?" }, Desk.Boxes(() => close(form), DialogResult.Cancel));
                Assert.True(form.Visible);
                Assert.Equal(new[] { "Do You want to Close ?" }, Desk.Boxes(() => close(form), DialogResult.OK));
                Assert.True(form.IsDisposed);
            }
        }

        [Fact]
        public void Enter_moves_on_and_the_number_fields_and_trip_type_refuse_other_keys()
        {
            using (var form = OpenRoute(null))
            {
                form.ActiveControl = Desk.Get<TextBox>(form, "txtLOCATION");
                // Enter on the form moves focus from the location box to the vehicle type combo.
                Desk.Key(form, Keys.Enter);
                Assert.Same(Desk.Get<ComboBox>(form, "cmbVEHICLETYPE"), form.ActiveControl);

                foreach (var name in new[] { "txtTARIFF", "txtTOLLAMOUNT" })
                {
                    var box = Desk.Get<TextBox>(form, name);
                    box.Text = "12";
                    // Digits and one decimal point are accepted: '5' or '.' after '12' pass.
                    // Letters are refused, and so is a second point once the text is '12.5'.
                    Assert.False(Desk.Refused(box, '5'));
                    Assert.False(Desk.Refused(box, '.'));
                    Assert.True(Desk.Refused(box, 'a'));
                    box.Text = "12.5";
                    Assert.True(Desk.Refused(box, '.'));
                }
                var inOrder = Desk.Get<TextBox>(form, "txtINORDER");
                Assert.False(Desk.Refused(inOrder, '3'));
                // INORDER takes digits only, so even a single point is refused.
                Assert.True(Desk.Refused(inOrder, '.'));

                var tripType = Desk.Get<ComboBox>(form, "cmbTRIPTYPE");
                // The trip type combo refuses both typed characters and the Delete key.
                Assert.True(Desk.Raise(tripType, "OnKeyPress", new KeyPressEventArgs('x')).Handled);
                Assert.True(Desk.Raise(tripType, "OnKeyDown", new KeyEventArgs(Keys.Delete)).Handled);
            }
        }
    }
}
