/*
 * Tracks a running combo of hits for on-screen display. MakeOneHit counts real hits and raises
 * one-shot flags, while OnUpdate, called each tick, eases the displayed hitCount toward the real
 * total and resets the combo once no hit has come within the configured interval. The display
 * polls the IsTimeTo… methods; the scale, blood and broken checks clear their flag when they
 * return true, and the switch check restarts its counter.
 */
using UnityEngine;
using Telderix.Common.Security;

namespace Telderix.NewPk.Core{
	public class BLPKComboHits{

		public int bloodCallPeriod = 100; // 100连、200连、300连...
		public int brokenCallPeriod = 200;
		private bool blood;
		private bool broken;

		/// <summary>
		/// _hitCount is the displayed, animated value; _totolHits is the real count it chases.
		/// </summary>
		private SecurityInt _hitCount = 0;
		public int hitCount {
			get { return _hitCount; }
			private set
			{
				if( _hitCount != value)
				{
					hitCountStr = "" + value;
				}
				_hitCount = value; 
			}
		}
		
		public string hitCountStr = "0";

		
		private SecurityInt _totolHits = 0;
		public int totolHits {
			get { return _totolHits; }
			set
			{
				_totolHits = value;
				// At each multiple of 10, 50 and 100 from 10 up, stores the current totalHitFrames
				// so the jump and colour checks can open a short window measured in
				// displayed-count changes.
				if( _totolHits >= 10 )
				{
					if( _totolHits % 10 == 0 )
					{
						tenFrame = totalHitFrames;
					}
					if( _totolHits % 50 == 0 )
					{
						fiftyFrame = totalHitFrames;
					}
					if( _totolHits % 100 == 0 )
					{
						hundredFrame = totalHitFrames;
					}
				}
			}
		}
		public int maxComboHits;

		int tenFrame;
		int fiftyFrame;
		int hundredFrame;
		int frame;
		public int frameHitsCount;
		float hitTime;
		int totalHitFrames;

		/// <summary>
		/// Starts above 3 so the first IsTimeToSwitchBg call after a reset or a new skill returns
		/// true.
		/// </summary>
		int hitFrameCount4Switch = 5;

		private bool isTimeToScaleBg;

		
		public void OnUpdate( float deltaTime ){
			ProfileSample.BeginSample("BLPKComboHits.OnSubUpdate");
			if( _totolHits <= 0 )
			{
				ProfileSample.EndSample();
				return;
			}
			if( IsTimeToReset() )
			{
				Reset();
				ProfileSample.EndSample();
				return;
			}
			int oldHitCount = _hitCount;
			if (_totolHits - _hitCount <= 2) {
				hitCount = _totolHits;
			}else{
				// Moves 30% of the gap, rounded up: from 10 toward 20 gives ceil(13.0) = 13; gaps
				// of 2 or less snap straight to the total.
				hitCount = Mathf.Min(Mathf.CeilToInt(Mathf.Lerp((float)_hitCount,(float)_totolHits,0.3f)),(int)_totolHits);
			}
			if (oldHitCount != _hitCount) {
				// Counts only updates that changed the displayed number, not every tick.
				totalHitFrames++;
			}
			ProfileSample.EndSample();
		}

		public void MakeOneHit() {
			// Only the first hit in a new logic frame clears frameHitsCount and advances the
			// switch counter, so many hits in one frame count as one step.
			if( frame != LogicTime.GetCurrent().frameCount )
			{
				frame = LogicTime.GetCurrent().frameCount;
				frameHitsCount = 0;
				hitFrameCount4Switch ++;
				isTimeToScaleBg = true;
			}
			totolHits ++;
			frameHitsCount++;
			hitTime = LogicTime.GetCurrent().time;

			// With the default periods, hit 200 sets both blood and broken.
			if (totolHits != 0 && totolHits % bloodCallPeriod == 0) {
				blood = true;
			}
			if (totolHits != 0 && totolHits % brokenCallPeriod == 0) {
				broken = true;
			}

			if( maxComboHits < totolHits )
			{
				maxComboHits = totolHits;
			}
		}

		bool IsTimeToReset()
		{
			return ConfigData.GetInstance().gameSet.comboHit_time_interval < LogicTime.GetCurrent().time - hitTime;
		}
		
		public bool IsTimeToSwitchBg()
		{
			// After a true result the counter restarts at 0, so four more new hit frames are
			// needed before the next switch.
			bool temp = this.hitFrameCount4Switch > 3;
			if( temp )
			{
				hitFrameCount4Switch = 0;
			}
			return temp;
		}

		public bool IsTimeToScaleBg(){
			if( isTimeToScaleBg )
			{
				isTimeToScaleBg = false;
				return true;
			}
			return false;
		}

		public bool IsTimeToBlood(){
			if (blood) {
				blood = false;
				return true;
			}
			return false;
		}

		public bool IsTimeToBroken(){
			if (broken) {
				broken = false;
				return true;
			}
			return false;
		}
		
		public bool IsTimeToJumpHeigher()
		{
			if( totolHits >= 10 )
			{
				// True for 2 displayed changes after a tens mark, 5 after a fifties mark and 10
				// after a hundreds mark; nothing is cleared here.
				if( totalHitFrames - tenFrame < 2 )
				{
					return true;
				}
				if( totalHitFrames - fiftyFrame < 5 )
				{
					return true;
				}
				if( totalHitFrames - hundredFrame < 10 )
				{
					return true;
				}
			}
			return false;
		}
		
		public bool IsTimeToChanageColor()
		{
			if( totolHits >= 50 )
			{
				if( totalHitFrames - fiftyFrame < 5 )
				{
					return true;
				}
				if( totalHitFrames - hundredFrame < 10 )
				{
					return true;
				}
			}
			return false;
		}
		
		void Reset(){
			// Writes the backing field so the milestone setter does not run; tenFrame, fiftyFrame,
			// hundredFrame, totalHitFrames and maxComboHits keep their values.
			_totolHits = 0;
			frameHitsCount = 0;
			hitCount = 0;
			hitFrameCount4Switch = 5;
		}

		public void MarkAsAnotherSkillHits()
		{
			hitFrameCount4Switch = 5;
		}

		public override string ToString ()
		{
			return string.Format ("[PKComboHits: frame={0}, frameHitsCount={1}, hitCount={2}, totolHits={3}]", new object[]{frame, frameHitsCount, hitCount, totolHits});
		}

	}
}
