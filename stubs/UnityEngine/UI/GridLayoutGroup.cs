// Stand-in for UnityEngine.UI.GridLayoutGroup: children as equal cells in rows and columns, filled from
// the start corner along the start axis, the whole grid aligned inside the padded rectangle.
namespace UnityEngine.UI
{
    public class GridLayoutGroup : LayoutGroup
    {
        public enum Corner { UpperLeft = 0, UpperRight = 1, LowerLeft = 2, LowerRight = 3 }
        public enum Axis { Horizontal = 0, Vertical = 1 }
        public enum Constraint { Flexible = 0, FixedColumnCount = 1, FixedRowCount = 2 }

        public Corner startCorner { get; set; }
        public Axis startAxis { get; set; }
        public Vector2 cellSize { get; set; } = new Vector2(100, 100);
        public Vector2 spacing { get; set; }
        public Constraint constraint { get; set; }
        int m_ConstraintCount = 2;
        public int constraintCount { get { return m_ConstraintCount; } set { m_ConstraintCount = Mathf.Max(1, value); } }

        int Lines(int perLine) => Mathf.CeilToInt(rectChildren.Count / (float)perLine - 0.001f);

        public override void CalculateLayoutInputHorizontal()
        {
            base.CalculateLayoutInputHorizontal();
            int minColumns, preferredColumns;
            if (constraint == Constraint.FixedColumnCount) minColumns = preferredColumns = constraintCount;
            else if (constraint == Constraint.FixedRowCount) minColumns = preferredColumns = Lines(constraintCount);
            else { minColumns = 1; preferredColumns = Mathf.CeilToInt(Mathf.Sqrt(rectChildren.Count)); }
            SetLayoutInputForAxis(padding.horizontal + (cellSize.x + spacing.x) * minColumns - spacing.x,
                                  padding.horizontal + (cellSize.x + spacing.x) * preferredColumns - spacing.x, 0);
        }

        public override void CalculateLayoutInputVertical()
        {
            int rows;
            if (constraint == Constraint.FixedColumnCount) rows = Lines(constraintCount);
            else if (constraint == Constraint.FixedRowCount) rows = constraintCount;
            else rows = Lines(CellsAcross(0));
            float h = padding.vertical + (cellSize.y + spacing.y) * rows - spacing.y;
            SetLayoutInputForAxis(h, h, 1);
        }

        int CellsAcross(int axis)
        {
            float size = rectTransform.rect.size[axis], pad = axis == 0 ? padding.horizontal : padding.vertical;
            return Mathf.Max(1, Mathf.FloorToInt((size - pad + spacing[axis] + 0.001f) / (cellSize[axis] + spacing[axis])));
        }

        public override void SetLayoutHorizontal() { SetCellsAlongAxis(0); }
        public override void SetLayoutVertical() { SetCellsAlongAxis(1); }

        /// <summary>Both axes are placed in the vertical pass, once the grid's width is known.</summary>
        void SetCellsAlongAxis(int axis)
        {
            int n = rectChildren.Count;
            // Unity's GridLayoutGroup already anchors every child to the top-left and sets its
            // size to the cell size in the horizontal pass. This stub does nothing in that pass,
            // so children keep their own anchors and sizes until the vertical pass places them.
            if (axis == 0) return;
            int cellCountX, cellCountY;
            if (constraint == Constraint.FixedColumnCount) { cellCountX = constraintCount; cellCountY = n > cellCountX ? n / cellCountX + (n % cellCountX > 0 ? 1 : 0) : 1; }
            else if (constraint == Constraint.FixedRowCount) { cellCountY = constraintCount; cellCountX = n > cellCountY ? n / cellCountY + (n % cellCountY > 0 ? 1 : 0) : 1; }
            else { cellCountX = CellsAcross(0); cellCountY = CellsAcross(1); }

            int cornerX = (int)startCorner % 2, cornerY = (int)startCorner / 2;
            int perMain, actualX, actualY;
            if (startAxis == Axis.Horizontal)
            {
                perMain = cellCountX;
                actualX = Mathf.Clamp(cellCountX, 1, n);
                actualY = Mathf.Clamp(cellCountY, 1, Mathf.CeilToInt(n / (float)perMain));
            }
            else
            {
                perMain = cellCountY;
                actualY = Mathf.Clamp(cellCountY, 1, n);
                actualX = Mathf.Clamp(cellCountX, 1, Mathf.CeilToInt(n / (float)perMain));
            }
            var start = new Vector2(GetStartOffset(0, actualX * cellSize.x + (actualX - 1) * spacing.x),
                                    GetStartOffset(1, actualY * cellSize.y + (actualY - 1) * spacing.y));
            for (int i = 0; i < n; i++)
            {
                int x = startAxis == Axis.Horizontal ? i % perMain : i / perMain;
                int y = startAxis == Axis.Horizontal ? i / perMain : i % perMain;
                if (cornerX == 1) x = actualX - 1 - x;
                if (cornerY == 1) y = actualY - 1 - y;
                SetChildAlongAxis(rectChildren[i], 0, start.x + (cellSize.x + spacing.x) * x, cellSize.x);
                SetChildAlongAxis(rectChildren[i], 1, start.y + (cellSize.y + spacing.y) * y, cellSize.y);
            }
        }
    }
}
