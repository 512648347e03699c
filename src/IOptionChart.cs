using DataComponent;

namespace OptionChart
{
    /// <summary>
    /// Holds the data source and server connection settings that a chart linked to this element
    /// uses.
    /// </summary>
    public interface IOptionChart
    {
        /// <summary>
        /// 已关联此要素的统计图所作用的数据源类
        /// </summary>
        DataSourceManagerImpl DataSoueceControl { get; set; }
        /// <summary>
        /// 已关联此要素的统计图赋值的数据源
        /// </summary>
        string ChartDataSource { get; set; }
        /// <summary>
        /// 已关联此要素的统计图赋值的IP
        /// </summary>
        string ServerIP { get; set; }
        /// <summary>
        /// 已关联此要素的统计图赋值的端口
        /// </summary>
        string Port { get; set; }
        /// <summary>
        /// 已关联此要素的统计图赋值的服务ID
        /// </summary>
        string ServerID { get; set; }
    }
}
