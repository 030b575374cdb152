using System;

namespace Telderix.GameGuide
{
	[Serializable]
	public class GuideEntity
	{
		public int guideId;
		public int stepId;

		/// <summary>
		/// Two entities are equal when both guideId and stepId match.
		/// </summary>
		public override bool Equals(object obj)
		{
			if (obj is GuideEntity)
			{
				var other = (GuideEntity) obj;
				return other.guideId == guideId && other.stepId == stepId;
			}
			return false;
		}

		public override int GetHashCode()
		{
			// The hash comes from guideId and stepId, so equal entities hash alike.
			return unchecked((guideId * 397) ^ stepId);
		}
	}
}
