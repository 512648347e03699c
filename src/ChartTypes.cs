/*
 * Declares nested enums on the static ChartTypes class: a chart kind, two position settings with
 * five ordered choices each, and a two-valued flag. It holds no state or logic.
 */
namespace OptionChart
{
   public static class ChartTypes
    {
        #region 统计图中的枚举

        #region 统计图类型
        public enum Types
        {
            Bar,
            Bar_Stacked,
            Line3D,
            Bar_Stacked_100,
            Bar_3D,
            Bar_3D_Stacked,
            Bar_3D_Stacked_100,
            Manhattan_Bar,
            Point,
            Line,
            StepLine,
            Spine,
            StepLine3D,
            Spine3D,
            Pie,
            Doughnut,
            /// <summary>
            /// Pie3D and Doughnut3D are set explicitly to 16 and 17, after Doughnut's implicit 15.
            /// Area = 18 restarts the count; without it, Area would follow Pie3D as 17 and share
            /// Doughnut3D's value. The members after Area run on to CandleStick at 38.
            /// </summary>
            Doughnut3D = 17,
            Pie3D = 16,
            Area = 18,
            Area_Stack,
            Area_Stack_100,
            SpineArea,
            SpineArea_Stack,
            SpineArea_Stack_100,
            Area3D,
            Area3D_Stack,
            Area3D_Stack_100,
            Spile_Area3D,
            Spile_Area3D_Stack,
            Spile_Area3D_Stack_100,
            RadarPoint,
            RadarArea,
            RedarLine,
            RangeBar,
            SideBySideRangeBar,
            Gantt,
            SideBySideGantt,
            Stock,
            CandleStick
        }
        #endregion

        #region 统计图注释的位置
        public enum CZWZ
        {
            统计图外居上, 统计图里居上, 垂直居中, 统计图里居下, 统计图外居下
        }
        #endregion

        #region 统计图标题水平位置
        public enum SPWZ
        {
            统计图外居左, 统计图里居左, 水平居中, 统计图里居右, 统计图外居右
        }
        #endregion

        #region 是非结构
        public enum YesOrNO
        {
            /// <summary>
            /// 是 is 0 and 否 is 1, so an unassigned YesOrNO value reads as 是.
            /// </summary>
            是, 否
        }
        #endregion
        #endregion
    }
}
