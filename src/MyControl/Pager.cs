/*
 * Paging bar whose buttons move PageCurrent and call Bind. Bind raises EventPaging, and the
 * handler loads the page and returns the total row count. PageCount starts at 0, so GoPage rejects
 * every page until Bind has run once.
 */
using System;
using System.Windows.Forms;

namespace cn.tordelix.sky.MyControl
{
	/// <summary>
	/// The handler must return the total number of matching rows, not the page's row count.
	/// </summary>
	public delegate int EventPagingHandler(EventPagingArg e);

	/// <summary>
	/// 分页控件：Bind()按PageCurrent触发EventPaging，处理程序返回总行数，据此计算页数
	/// </summary>
	public class Pager : UserControl
	{
		public int PageCurrent { get; set; }
		public int PageSize { get; set; }
		public int PageCount { get; set; }
		public int NMax { get; set; }
		public int SortType { get; set; }
		public BindingSource bindingSource = new BindingSource();
		public BindingNavigator bindingNavigator = new BindingNavigator(false);
		public event EventPagingHandler EventPaging;
		private ToolStripButton btnFirst = new ToolStripButton("首页"), btnPrev = new ToolStripButton("上一页"),
			btnNext = new ToolStripButton("下一页"), btnLast = new ToolStripButton("末页");
		private ToolStripLabel lblPage = new ToolStripLabel();

		public Pager()
		{
			PageSize = 20;
			bindingNavigator.Dock = DockStyle.Fill;
			bindingNavigator.Items.AddRange(new ToolStripItem[] { btnFirst, btnPrev, lblPage, btnNext, btnLast });
			btnFirst.Click += delegate { GoPage(1); };
			btnPrev.Click += delegate { GoPage(PageCurrent - 1); };
			btnNext.Click += delegate { GoPage(PageCurrent + 1); };
			btnLast.Click += delegate { GoPage(PageCount); };
			Controls.Add(bindingNavigator);
		}

		private void GoPage(int page)
		{
			// Out-of-range pages and the current page are ignored, so no reload happens.
			if (page < 1 || page > PageCount || page == PageCurrent) return;
			PageCurrent = page;
			Bind();
		}

		public void Bind()
		{
			if (PageCurrent < 1) PageCurrent = 1;
			// the new page may hold fewer rows than the old position (Mono's grid doesn't clamp it)
			if (bindingSource.Count > 0) bindingSource.Position = 0;
			if (EventPaging != null)
				NMax = EventPaging(new EventPagingArg(PageCurrent));
			// Ceiling division: 45 rows at 20 per page give 3 pages. Zero rows, or a PageSize of
			// 0, still show one page.
			PageCount = PageSize > 0 ? (NMax + PageSize - 1) / PageSize : 0;
			if (PageCount == 0) PageCount = 1;
			lblPage.Text = PageCurrent + "/" + PageCount + " (" + NMax + ")";
		}
	}
}
