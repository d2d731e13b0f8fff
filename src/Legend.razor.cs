/*
 * Keeps a legend component's list of point symbols in step with the point appearance pattern of
 * the bound real-time map after each render.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;

namespace LeafletForBlazor.Components
{
    public partial class Legend : ComponentBase
    {
        [Parameter]
        public RealTimeMap realTimeMap { get; set; }
        protected override void OnParametersSet()
        {
            base.OnParametersSet();
        }
        protected override Task OnAfterRenderAsync(bool firstRender)
        {
            // A null map, or a pattern that is not a point-symbol list, yields an empty list, so
            // syms is never null.
            syms = realTimeMap?.Geometric.Points.Appearance(false).pattern as List<RealTimeMap.PointSymbol> ?? new List<RealTimeMap.PointSymbol>();
            System.Diagnostics.Debug.WriteLine("OnAfterRenderAsync 22", syms.Count());
            return base.OnAfterRenderAsync(firstRender);
        }
        private List<RealTimeMap.PointSymbol> syms = new List<RealTimeMap.PointSymbol>();
    }
}
