// Stand-in for XCharts: the helpers that find a chart's serie by name or index (the library's newer
// namespace XCharts.Runtime, which the game also imports, holds them).
using XCharts;

namespace XCharts.Runtime
{
    internal static class SerieHelper
    {
        internal static Serie Find(Series series, string serieName) => series.list.Find(s => s.name == serieName);
        internal static Serie Find(Series series, int serieIndex) =>
            serieIndex >= 0 && serieIndex < series.list.Count ? series.list[serieIndex] : null;
    }
}
