/*
 * Holds one chart's settings: the target object, the chart type, the source DataSet, a title, and
 * a minimum, maximum, scale and unit for its numeric range.
 */
using System.Data;

namespace cn.tordelix.sky
{
    public class pChart
    {
        public object crtObj;
        public ChartType crtType;
        public DataSet crtDataSet;
        public string crtTitle = "";

        public int crtMinNumber = 0;
        public int crtMaxNumber = 0;
        public int crtScale = 0;
        public string crtUnit = "";


        /// <summary>
        /// Copies every argument into the public fields with no checking, so the field initializers
        /// above are always overwritten.
        /// </summary>
        public pChart(string chartTitle, object chartObject, ChartType chartType, DataSet chartDataSet, int minNumber, int maxNumber, int scale, string unit)
        {
            crtObj = chartObject;
            crtType = chartType;
            crtDataSet = chartDataSet;
            crtTitle = chartTitle;

            crtMinNumber = minNumber;
            crtMaxNumber = maxNumber;
            crtScale = scale;
            crtUnit = unit;
        }
    }
}
