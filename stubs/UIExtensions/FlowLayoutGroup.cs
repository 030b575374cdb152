// Stand-in for Unity UI Extensions' FlowLayoutGroup (UnityEngine.UI.Extensions): a layout group with horizontal and vertical spacing that keeps its settings and lays out nothing.
namespace UnityEngine.UI.Extensions
{
	public class FlowLayoutGroup : LayoutGroup
	{
		public float SpacingX = 0f;
		public float SpacingY = 0f;

		public override void CalculateLayoutInputVertical() { }
		public override void SetLayoutHorizontal() { }
		public override void SetLayoutVertical() { }
	}
}
