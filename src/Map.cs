/*
 * Shows one group's pumps as markers on a map control and turns a marker click into a jump to that
 * pump's history on the main form. GMC must be assigned before LoadMap runs. LoadMap stores the
 * form, creates the overlay that LoadMarkers fills and hooks up the click handler, so it must run
 * before LoadMarkers, and GroupId must be set before LoadMarkers too.
 */
using GMap.NET.WindowsForms;
using GMap.NET;
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.Windows.Forms;
using GMap.NET.WindowsForms.Markers;

namespace pumpe_station {
    class Map {

        DAL dal = new DAL();
        public int GroupId;
        public GMapControl GMC;

        GMapOverlay overlay;

        Form1 form;

        public void LoadMap(Form1 f) {
            form = f;
            GMC.MapProvider = GMap.NET.MapProviders.GMapProviders.GoogleHybridMap;
            GMC.DragButton = MouseButtons.Left;
            GMC.ShowCenter = false;
            overlay = new GMapOverlay("pumps");
            GMC.Overlays.Add(overlay);
            GMC.Zoom = 10;
            GMC.Position = new PointLatLng(55.3516604, 11.8629462);
            GMC.OnMarkerClick += new MarkerClick(displayMarkerInfo);
        }

        public void LoadMarkers() {
            // Clearing first makes repeated calls replace the markers rather than add duplicates.
            overlay.Markers.Clear();
            foreach (DataRow dr in dal.GetPumpsWithCoords(GroupId).Rows) {
                string latitude = dr[2].ToString();
                string longitude = dr[3].ToString();
                // Rows with an empty latitude or longitude get no marker. The rest are parsed with
                // the invariant culture, so a decimal point is expected, as in "55.35".
                if (latitude != "" && longitude != "") {
                    double lat = Convert.ToDouble(latitude, CultureInfo.InvariantCulture);
                    double lng = Convert.ToDouble(longitude, CultureInfo.InvariantCulture);
                    GMapMarker marker = new GMarkerGoogle(
                            new PointLatLng(lat, lng),
                            GMarkerGoogleType.blue);
                    // The tag carries columns 0, 4 and 5 in that order. displayMarkerInfo reads
                    // index 0 as the pump id and index 2 as its pump group.
                    List<int> lst = new List<int>();
                    lst.Add(Convert.ToInt32(dr[0]));
                    lst.Add(Convert.ToInt32(dr[4]));
                    lst.Add(Convert.ToInt32(dr[5]));
                    marker.Tag = lst;
                    marker.ToolTipText = dr[1].ToString();
                    marker.ToolTipMode = MarkerTooltipMode.Always;
                    overlay.Markers.Add(marker);
                }
            }
        }

        private void displayMarkerInfo(GMapMarker marker, MouseEventArgs mea) {
            List<int> lst = (List<int>)marker.Tag;
            int pumpId = lst[0];
            int pumpGroupId = lst[2];
            DataTable result = dal.GetNewestTaskId(pumpId);
            // The form switches only when exactly one newest-task row comes back. It then leaves
            // the map, selects the pump's group, then the pump, and shows the history.
            if (result.Rows.Count == 1) {
                form.MapClickBack();
                form.SelectPumpGroup(pumpGroupId);
                form.SelectPump(pumpId);
                form.ChangeFromMapToHistory();
            } else { 
                MessageBox.Show("Der er ikke nogle historie for denne pumpe");
            }
        }
    }
}
