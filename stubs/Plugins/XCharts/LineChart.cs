// Stand-in for the XCharts plug-in: a LineChart that draws nothing and keeps its x axis labels, series and data.
using System;
using System.Collections.Generic;
using UnityEngine;

namespace XCharts
{
    public enum SerieType { Line }

    public enum LineType { Normal, Smooth }

    public class Location
    {
        public enum Align { TopLeft, TopRight, TopCenter, BottomLeft, BottomRight, BottomCenter, Center }
        public Align align;
        public float top, bottom, left, right;
        /// <summary>A new location at the bottom centre each time, as the plug-in's.</summary>
        public static Location defaultBottom => new Location { align = Align.BottomCenter };
    }

    public class Legend
    {
        public bool show;
        public Location location = Location.defaultBottom;
    }

    public class XAxis
    {
        public int splitNumber;
        public readonly List<string> data = new List<string>();
        public void ClearData() { data.Clear(); }
    }

    public class Serie
    {
        public string name;
        public LineType lineType;
        public readonly List<double> data = new List<double>();
        public readonly Dictionary<int, Color> dataIconColors = new Dictionary<int, Color>();
        public void SetDataIconColor(int dataIndex, Color color) { dataIconColors[dataIndex] = color; }
    }

    public class Series
    {
        public readonly List<Serie> list = new List<Serie>();
        public Serie GetSerie(int index) => index >= 0 && index < list.Count ? list[index] : null;
    }

    public class LineChart : MonoBehaviour
    {
        public readonly List<XAxis> xAxes = new List<XAxis> { new XAxis() };
        public readonly Series series = new Series();
        public readonly Legend legend = new Legend();
        /// <summary>Maps a data value to its index on the axis.</summary>
        public Func<float, float> GetIndexAction;

        public Serie AddSerie(SerieType type)
        {
            var serie = new Serie();
            series.list.Add(serie);
            return serie;
        }

        /// <summary>Removes every series with its data.</summary>
        public void RemoveData() { series.list.Clear(); }

        public void AddXAxisData(string category, int xAxisIndex = 0) { xAxes[xAxisIndex].data.Add(category); }

        public void AddData(int serieIndex, double value) { series.GetSerie(serieIndex)?.data.Add(value); }
    }
}
