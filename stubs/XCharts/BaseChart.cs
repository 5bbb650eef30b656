// Stand-in for the XCharts chart library's XCharts.BaseChart: a UI graphic that holds its series and their
// data points, the settings that Lua changes (theme, animation, active series) and its size, and follows
// the pointer over it. The chart itself is not drawn: its mesh holds only what customDrawCallback adds.
using System;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;
using XCharts.Runtime;

namespace XCharts
{
    public class BaseChart : MaskableGraphic, IPointerDownHandler, IPointerUpHandler, IPointerEnterHandler, IPointerExitHandler,
        IBeginDragHandler, IDragHandler, IEndDragHandler
    {
        enum AnimationState { Playing, FadingIn, FadingOut, Paused }

        [SerializeField] protected ThemeInfo m_ThemeInfo = new ThemeInfo();
        [SerializeField] protected Title m_Title = new Title();
        [SerializeField] protected Legend m_Legend = new Legend();
        [SerializeField] protected Tooltip m_Tooltip = new Tooltip();
        [SerializeField] protected Series m_Series = new Series();
        [SerializeField] protected Settings m_Settings = new Settings();
        bool m_AnimationEnable = true;
        AnimationState m_AnimationState = AnimationState.Playing;
        bool m_RefreshChart, m_RefreshLabel, m_RefreshTooltip;
        string m_WarningInfo = "";
        Action<VertexHelper> m_CustomDrawCallback;

        public ThemeInfo themeInfo { get { return m_ThemeInfo; } set { m_ThemeInfo = value; RefreshChart(); } }
        public Title title => m_Title;
        public Legend legend => m_Legend;
        public Tooltip tooltip => m_Tooltip;
        public Series series => m_Series;
        public Settings settings => m_Settings;
        public float chartWidth => rectTransform.rect.width;
        public float chartHeight => rectTransform.rect.height;
        public Vector2 pointerPos { get; protected set; }
        public string warningInfo => m_WarningInfo;
        /// <summary>Called with the chart's mesh each time it is rebuilt, to draw more into it.</summary>
        public Action<VertexHelper> customDrawCallback { get { return m_CustomDrawCallback; } set { m_CustomDrawCallback = value; RefreshChart(); } }

        public void SetSize(float width, float height)
        {
            rectTransform.sizeDelta = new Vector2(width, height);
            RefreshChart();
        }

        public Serie AddSerie(SerieType type, string serieName = null, bool show = true)
        {
            var serie = new Serie { index = m_Series.list.Count, name = serieName, type = type, show = show };
            m_Series.list.Add(serie);
            RefreshChart();
            return serie;
        }

        /// <summary>Removes every serie.</summary>
        public void RemoveData()
        {
            m_Series.list.Clear();
            RefreshChart();
        }

        public void RemoveData(string serieName)
        {
            m_Series.list.RemoveAll(s => s.name == serieName);
            for (int i = 0; i < m_Series.list.Count; i++) m_Series.list[i].index = i;
            RefreshChart();
        }

        /// <summary>Empties every serie's data and keeps the series.</summary>
        public void ClearData()
        {
            foreach (Serie s in m_Series.list) s.data.Clear();
            RefreshChart();
        }

        // A single value is a y value whose x is its index in the serie.
        public SerieData AddData(string serieName, float data, string dataName = null) => Add(SerieHelper.Find(m_Series, serieName), null, data, dataName);
        public SerieData AddData(int serieIndex, float data, string dataName = null) => Add(SerieHelper.Find(m_Series, serieIndex), null, data, dataName);
        public SerieData AddData(string serieName, float xValue, float yValue, string dataName = null) => Add(SerieHelper.Find(m_Series, serieName), new List<float> { xValue, yValue }, 0f, dataName);
        public SerieData AddData(int serieIndex, float xValue, float yValue, string dataName = null) => Add(SerieHelper.Find(m_Series, serieIndex), new List<float> { xValue, yValue }, 0f, dataName);
        public SerieData AddData(string serieName, List<float> multidimensionalData, string dataName = null) => Add(SerieHelper.Find(m_Series, serieName), multidimensionalData, 0f, dataName);
        public SerieData AddData(int serieIndex, List<float> multidimensionalData, string dataName = null) => Add(SerieHelper.Find(m_Series, serieIndex), multidimensionalData, 0f, dataName);

        SerieData Add(Serie serie, List<float> values, float y, string dataName)
        {
            if (serie == null) return null;
            var d = new SerieData { index = serie.data.Count, name = dataName, data = values != null ? new List<float>(values) : new List<float> { serie.data.Count, y } };
            serie.data.Add(d);
            RefreshChart();
            return d;
        }

        // Updating a single value sets the y value (the second dimension).
        public bool UpdateData(string serieName, int dataIndex, float value) => Update(SerieHelper.Find(m_Series, serieName), dataIndex, 1, value);
        public bool UpdateData(int serieIndex, int dataIndex, float value) => Update(SerieHelper.Find(m_Series, serieIndex), dataIndex, 1, value);
        public bool UpdateData(string serieName, int dataIndex, int dimension, float value) => Update(SerieHelper.Find(m_Series, serieName), dataIndex, dimension, value);
        public bool UpdateData(int serieIndex, int dataIndex, int dimension, float value) => Update(SerieHelper.Find(m_Series, serieIndex), dataIndex, dimension, value);
        public bool UpdateData(string serieName, int dataIndex, List<float> multidimensionalData) => Update(SerieHelper.Find(m_Series, serieName), dataIndex, multidimensionalData);
        public bool UpdateData(int serieIndex, int dataIndex, List<float> multidimensionalData) => Update(SerieHelper.Find(m_Series, serieIndex), dataIndex, multidimensionalData);

        bool Update(Serie serie, int dataIndex, int dimension, float value)
        {
            SerieData d = DataAt(serie, dataIndex);
            if (d == null || dimension < 0 || dimension >= d.data.Count) return false;
            d.data[dimension] = value;
            RefreshChart();
            return true;
        }

        bool Update(Serie serie, int dataIndex, List<float> values)
        {
            SerieData d = DataAt(serie, dataIndex);
            if (d == null || values == null) return false;
            d.data = new List<float>(values);
            RefreshChart();
            return true;
        }

        public bool UpdateDataName(string serieName, int dataIndex, string dataName) => Rename(DataAt(SerieHelper.Find(m_Series, serieName), dataIndex), dataName);
        public bool UpdateDataName(int serieIndex, int dataIndex, string dataName) => Rename(DataAt(SerieHelper.Find(m_Series, serieIndex), dataIndex), dataName);

        bool Rename(SerieData d, string dataName)
        {
            if (d == null) return false;
            d.name = dataName;
            RefreshChart();
            return true;
        }

        static SerieData DataAt(Serie serie, int dataIndex) =>
            serie != null && dataIndex >= 0 && dataIndex < serie.data.Count ? serie.data[dataIndex] : null;

        public void SetActive(string serieName, bool active) => Show(SerieHelper.Find(m_Series, serieName), active);
        public void SetActive(int serieIndex, bool active) => Show(SerieHelper.Find(m_Series, serieIndex), active);

        void Show(Serie serie, bool active)
        {
            if (serie == null) return;
            serie.show = active;
            RefreshChart();
        }

        public bool IsActive(string serieName) => SerieHelper.Find(m_Series, serieName)?.show ?? false;
        public bool IsActive(int serieIndex) => SerieHelper.Find(m_Series, serieIndex)?.show ?? false;
        public bool IsActiveByLegend(string legendName) => m_Series.list.Exists(s => s.name == legendName && s.show);

        /// <summary>A click on a legend button shows or hides the series of that name.</summary>
        public void ClickLegendButton(int legendIndex, string legendName, bool show)
        {
            foreach (Serie s in m_Series.list)
                if (s.name == legendName) s.show = show;
            RefreshChart();
        }

        public void RefreshChart()
        {
            m_RefreshChart = true;
            SetVerticesDirty();
        }
        /// <summary>
        /// Here these only raise flags that nothing reads; XCharts rebuilds the labels and the
        /// tooltip after them.
        /// </summary>
        public void RefreshLabel() => m_RefreshLabel = true;
        public void RefreshTooltip() => m_RefreshTooltip = true;

        public void UpdateTheme(Theme theme)
        {
            m_ThemeInfo.theme = theme;
            RefreshChart();
        }
        public void UpdateThemeInfo(ThemeInfo info) => themeInfo = info;

        /// <summary>
        /// These only record a flag or state that nothing here reads, and only AnimationReset asks
        /// for a rebuild; in XCharts they start, pause, fade or reset the series' drawing
        /// animations.
        /// </summary>
        public void AnimationEnable(bool flag) => m_AnimationEnable = flag;
        public void AnimationFadeIn() => m_AnimationState = AnimationState.FadingIn;
        public void AnimationFadeOut() => m_AnimationState = AnimationState.FadingOut;
        public void AnimationPause() => m_AnimationState = AnimationState.Paused;
        public void AnimationResume() => m_AnimationState = AnimationState.Playing;
        public void AnimationReset()
        {
            m_AnimationState = AnimationState.Playing;
            RefreshChart();
        }

        /// <summary>Whether a point in the chart's local space (origin at its lower-left corner) lies in the chart.</summary>
        public bool IsInChart(Vector2 local) => local.x >= 0f && local.x <= chartWidth && local.y >= 0f && local.y <= chartHeight;
        public Vector3 ClampInChart(Vector3 local) =>
            new Vector3(Mathf.Clamp(local.x, 0f, chartWidth), Mathf.Clamp(local.y, 0f, chartHeight), local.z);

        /// <summary>Lists what in the chart's set-up will not show: series without data.</summary>
        public string CheckWarning()
        {
            var sb = new System.Text.StringBuilder();
            foreach (Serie s in m_Series.list)
                if (s.data.Count == 0) sb.Append("serie ").Append(s.index).Append(" (").Append(s.name).Append(") has no data\n");
            m_WarningInfo = sb.ToString();
            return m_WarningInfo;
        }

        protected override void OnPopulateMesh(VertexHelper vh)
        {
            vh.Clear();
            m_RefreshChart = false;
            m_CustomDrawCallback?.Invoke(vh);
        }

        // The pointer's position is kept in the chart's space, origin at its lower-left corner.
        public virtual void OnPointerDown(PointerEventData eventData) => Track(eventData);
        public virtual void OnPointerUp(PointerEventData eventData) => Track(eventData);
        public virtual void OnPointerEnter(PointerEventData eventData) => Track(eventData);
        public virtual void OnPointerExit(PointerEventData eventData) => pointerPos = Vector2.zero;
        public virtual void OnBeginDrag(PointerEventData eventData) => Track(eventData);
        public virtual void OnDrag(PointerEventData eventData) => Track(eventData);
        public virtual void OnEndDrag(PointerEventData eventData) => Track(eventData);
        public virtual void OnScroll(PointerEventData eventData) => Track(eventData);

        void Track(PointerEventData eventData)
        {
            if (!RectTransformUtility.ScreenPointToLocalPointInRectangle(rectTransform, eventData.position, eventData.enterEventCamera, out Vector2 local)) return;
            pointerPos = local - rectTransform.rect.position;
            RefreshTooltip();
        }
    }
}
