// Stand-in for Unity UI Extensions' ScrollSnap (UnityEngine.UI.Extensions): pages are the active children of the ScrollRect's content; it keeps the current page, turns one page at a time and reports each change.
namespace UnityEngine.UI.Extensions
{
	public class ScrollSnap : MonoBehaviour
	{
		public delegate void PageSnapChange(int page);

		public event PageSnapChange onPageChange;

		int currentPage;

		int PageCount()
		{
			ScrollRect scrollRect = GetComponent<ScrollRect>();
			if (scrollRect == null || scrollRect.content == null) return 0;
			int n = 0;
			foreach (Transform page in scrollRect.content)
			{
				if (page.gameObject.activeSelf) n++;
			}
			return n;
		}

		public int CurrentPage()
		{
			int pages = PageCount();
			if (currentPage > pages - 1) currentPage = Mathf.Max(0, pages - 1);
			return currentPage;
		}

		public void NextScreen()
		{
			if (CurrentPage() < PageCount() - 1) ChangePage(currentPage + 1);
		}

		public void PreviousScreen()
		{
			if (CurrentPage() > 0) ChangePage(currentPage - 1);
		}

		void ChangePage(int page)
		{
			currentPage = page;
			if (onPageChange != null) onPageChange(page);
		}
	}
}
