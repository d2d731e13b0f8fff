/*
 * Holds a map's point appearance settings as nested data reached through Geometric.Points.
 */
namespace LeafletForBlazor
{
    public class RealTimeMap
    {
        public GeometricData Geometric { get; } = new();
        public class GeometricData { public PointsData Points { get; } = new(); }
        public class PointsData
        {
            private readonly PointsAppearance[] appearances = { new(), new() };
            /// <summary>
            /// True selects the second of two separate appearance slots, false the first.
            /// </summary>
            public PointsAppearance Appearance(bool value) => appearances[value ? 1 : 0];
        }
        public class PointsAppearance { public object pattern { get; set; } }
        public class PointSymbol { }
    }
}
