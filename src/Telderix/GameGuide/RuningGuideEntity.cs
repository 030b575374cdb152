/*
 * The list-based runtime form of one guide config, produced by ToRunningGuideEntity. Each per-step
 * list is aligned by index with steps; KeepStepData enforces this. Every collection starts empty
 * rather than null, so conversions can read Count without checking for null.
 */
using System.Collections.Generic;
using UnityEngine;

namespace Telderix.GameGuide
{
	public class RuningGuideEntity
	{
		public int guideId;
		public int priority;
		public int finishStep;
		public string guideName=string.Empty;
		public string triggerParam=string.Empty;

		public List<string> steps = new List<string>();
		public List<string> stepTexts=new List<string>();
		public List<string> guideTypes=new List<string>();
		public List<string> skipTypes=new List<string>();
		public List<string> stopeTypes=new List<string>();
		public List<string> screenTypes=new List<string>();
		public List<string> triggerPoints=new List<string>();
		public List<Vector2> dialogPositions = new List<Vector2>();
		public List<KeyValuePair<int, int>> restrictions = new List<KeyValuePair<int, int>>();
	}
}
