/*
 * Holds the context, scope and widget of one page-grid cell.
 */
namespace QuameRio {
	public class PageGridChildProperties {
		public PageGridCellItemCtx ctx;
		public IScope scope;
		public Widget widget;
	}
}
