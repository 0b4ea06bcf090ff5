// Stand-in for the GMap.NET map control, which NuGet does not serve here. It holds only the members
// that src/Map.cs uses and draws no map tiles: each marker is painted as a dot with its tooltip text,
// placed around Position at Zoom, and a click on a marker raises OnMarkerClick with that marker.
using System;
using System.Collections.ObjectModel;
using System.Drawing;
using System.Windows.Forms;
using GMap.NET.MapProviders;

namespace GMap.NET {
    public struct PointLatLng {
        public double Lat;
        public double Lng;

        public PointLatLng(double lat, double lng) {
            Lat = lat;
            Lng = lng;
        }
    }
}

namespace GMap.NET.MapProviders {
    public class GMapProvider {
    }

    public static class GMapProviders {
        /// <summary>
        /// Here this is an empty provider with no members, so assigning it loads no imagery; in
        /// GMap.NET this provider fetches hybrid map tiles.
        /// </summary>
        public static readonly GMapProvider GoogleHybridMap = new GMapProvider();
    }
}

namespace GMap.NET.WindowsForms {
    public enum MarkerTooltipMode { Never, Always }

    public delegate void MarkerClick(GMapMarker item, MouseEventArgs e);

    public class GMapMarker {
        public PointLatLng Position;
        public object Tag;
        public string ToolTipText;
        public MarkerTooltipMode ToolTipMode;

        public GMapMarker(PointLatLng position) {
            Position = position;
        }
    }

    public class GMapOverlay {
        public string Id;
        public ObservableCollection<GMapMarker> Markers = new ObservableCollection<GMapMarker>();

        public GMapOverlay(string id) {
            Id = id;
        }
    }

    public class GMapControl : UserControl {
        const int MarkerRadius = 5;
        public GMapProvider MapProvider;
        public MouseButtons DragButton;
        public bool ShowCenter;
        public ObservableCollection<GMapOverlay> Overlays = new ObservableCollection<GMapOverlay>();
        public event MarkerClick OnMarkerClick;
        double zoom;
        PointLatLng position;

        public GMapControl() {
            DoubleBuffered = true;
            BackColor = Color.White;
            Overlays.CollectionChanged += (s, e) => {
                foreach (GMapOverlay o in Overlays) {
                    o.Markers.CollectionChanged -= Redraw;
                    o.Markers.CollectionChanged += Redraw;
                }
                Invalidate();
            };
        }

        public double Zoom {
            get { return zoom; }
            set { zoom = value; Invalidate(); }
        }

        public PointLatLng Position {
            get { return position; }
            set { position = value; Invalidate(); }
        }

        void Redraw(object sender, EventArgs e) {
            Invalidate();
        }

        // Web Mercator pixel of a point at the current zoom, relative to the control's centre on Position.
        PointF ToScreen(PointLatLng p) {
            PointF world = World(p), centre = World(position);
            return new PointF(world.X - centre.X + Width / 2f, world.Y - centre.Y + Height / 2f);
        }

        PointF World(PointLatLng p) {
            double size = 256 * Math.Pow(2, zoom);
            double sin = Math.Sin(p.Lat * Math.PI / 180);
            double x = (p.Lng + 180) / 360 * size;
            double y = (0.5 - Math.Log((1 + sin) / (1 - sin)) / (4 * Math.PI)) * size;
            return new PointF((float)x, (float)y);
        }

        protected override void OnPaint(PaintEventArgs e) {
            base.OnPaint(e);
            foreach (GMapOverlay o in Overlays) {
                foreach (GMapMarker m in o.Markers) {
                    PointF p = ToScreen(m.Position);
                    e.Graphics.FillEllipse(Brushes.Blue, p.X - MarkerRadius, p.Y - MarkerRadius, 2 * MarkerRadius, 2 * MarkerRadius);
                    if (m.ToolTipMode == MarkerTooltipMode.Always) {
                        e.Graphics.DrawString(m.ToolTipText, Font, Brushes.Black, p.X + MarkerRadius + 2, p.Y - MarkerRadius);
                    }
                }
            }
        }

        protected override void OnMouseClick(MouseEventArgs e) {
            base.OnMouseClick(e);
            foreach (GMapOverlay o in Overlays) {
                foreach (GMapMarker m in o.Markers) {
                    PointF p = ToScreen(m.Position);
                    // A hit is any click within 5 pixels of the marker's point on each axis; in
                    // GMap.NET the hit area is the marker's drawn bounds.
                    if (Math.Abs(p.X - e.X) <= MarkerRadius && Math.Abs(p.Y - e.Y) <= MarkerRadius) {
                        if (OnMarkerClick != null) { OnMarkerClick(m, e); }
                        return;
                    }
                }
            }
        }
    }
}

namespace GMap.NET.WindowsForms.Markers {
    public enum GMarkerGoogleType { blue }

    public class GMarkerGoogle : GMapMarker {
        public GMarkerGoogleType Type;

        public GMarkerGoogle(PointLatLng position, GMarkerGoogleType type) : base(position) {
            Type = type;
        }
    }
}
