// Stand-in for the XCharts chart library's data and component types (XCharts.Serie, SerieData, Series,
// SerieType, Theme, ThemeInfo, Title, Legend, Tooltip, Settings): plain holders of a chart's series, its
// data points and its settings.
using System;
using System.Collections.Generic;

namespace XCharts
{
    public enum SerieType { Line, Bar, Pie, Radar, Scatter, EffectScatter, Heatmap, Gauge, Ring, Liquid, Candlestick, Custom }
    public enum Theme { Default, Light, Dark, Custom }

    [Serializable]
    public class ThemeInfo
    {
        public Theme theme = Theme.Default;
    }

    /// <summary>One data point: its values (x then y, or more dimensions) and its name.</summary>
    [Serializable]
    public class SerieData
    {
        public string name;
        public List<float> data = new List<float>();
        public int index;
    }

    [Serializable]
    public class Serie
    {
        public int index;
        public string name;
        public SerieType type;
        public bool show = true;
        public List<SerieData> data = new List<SerieData>();
    }

    [Serializable]
    public class Series
    {
        public List<Serie> list = new List<Serie>();
        public int Count => list.Count;
    }

    [Serializable] public class Title { public bool show = true; public string text = ""; }
    [Serializable] public class Legend { public bool show = true; }
    [Serializable] public class Tooltip { public bool show = true; }
    [Serializable] public class Settings { public float lineSmoothness = 2f; }
}
