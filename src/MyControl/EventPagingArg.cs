/*
 * Event data that records the page index passed to its constructor in a private field.
 */
using System;

namespace cn.tordelix.sky.MyControl
{
	/// <summary>
	/// EventPagingArg 的摘要说明。
	/// </summary>
	public class EventPagingArg:EventArgs
	{
		#region 方法属性
		private int _intPageIndex=0;
		#endregion


		public EventPagingArg(int PageIndex)
		{
			_intPageIndex=PageIndex;
		}
	}
}
