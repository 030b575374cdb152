/*
 * Highlights guide targets by drawing copies of them. SetTarget rebuilds, under the FakeDocker
 * child, a copy of each active target's rect transforms, enabled images, texts and outlines, and
 * playing sprite animations. It wraps each copy in a centered "Fake" holder and attaches a tip
 * panel chosen by target id. Holders are re-centered on their real targets for three calls to
 * FollowTarget: the one from SetTarget and the next two LateUpdates. After that they stay put. A
 * joystick target's clone is remembered, so AnimateJoystickMovement can loop its knob until
 * StopJoystickMovement or the next SetTarget.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using DG.Tweening;
using Telderix.FightGuide;
using Telderix.NewPk.View;

namespace Telderix.UI
{
	public class FightGuideFingerCursor : MonoBehaviour
	{
		Transform tran;
		RectTransform fakeDocker;
		/// <summary>
		/// Pairs each real target (Key) with the holder that mirrors it (Value); only active
		/// targets are included.
		/// </summary>
		KeyValuePair<RectTransform, RectTransform>[] cursorSourceTargets;
		const int maxFollowFrame = 3;
		/// <summary>
		/// Counts down from maxFollowFrame in FollowTarget; at zero, holders stop following.
		/// </summary>
		int followFrameCount = 0;
		/// <summary>
		/// The clone of the joystick root, set only when a target has the joystick id. Its first
		/// child is the knob that gets animated.
		/// </summary>
		Transform fakeJoystick;
		Tweener joystickTween;
		FightGuideType currentFightGuideType;

		void Awake()
		{
			tran = transform;
			fakeDocker = tran.GetChildComponent<RectTransform> ("FakeDocker");
		}

		public void SetTarget(FightGuideWindow fightGuideWindow, FightGuideType guideType, GuideTargetIdentity[] targets)
		{
			// Destroys the previous clones and stops the joystick tween before any new clone is
			// made.
			Cleanup ();
			currentFightGuideType = guideType;
			List<KeyValuePair<RectTransform, RectTransform>> sourceTargets = new List<KeyValuePair<RectTransform, RectTransform>> ();
			for (int i = 0; i < targets.Length; i++) {
				// A hidden target has no clone to show, so it is not highlighted.
				if (!targets [i].gameObject.activeSelf) {
					continue;
				}
				// Order matters: preprocessing changes the real joystick before it is copied, the
				// tip panel needs the holder, and postprocessing picks a child of that holder.
				PreprocessGraphicSpecially (targets [i]);
				var target = targets [i].GetComponent<RectTransform> ();
				var fake = CloneFakeTransform (target);
				AddGuideGraphicTip (fightGuideWindow, targets [i], fake);
				PostprocessGraphicSpecially (targets [i], fake);
				sourceTargets.Add (new KeyValuePair<RectTransform, RectTransform> (target, fake));
			}
			cursorSourceTargets = sourceTargets.ToArray ();
			// FollowTarget runs once now, so holders start centered before the first LateUpdate.
			followFrameCount = maxFollowFrame;
			FollowTarget ();
		}

		/// <summary>
		/// Tweens the cloned knob over one second to half the joystick's height along direction,
		/// restarting forever. A height of 200 and direction (1,0) move it to (100,0). Does nothing
		/// until a joystick target has been set.
		/// </summary>
		public void AnimateJoystickMovement(Vector2 direction)
		{
			if (fakeJoystick == null) {
				return;
			}
			var fakeRectTran = fakeJoystick.GetComponent<RectTransform>();
			var limit = fakeRectTran.GetChild (0).GetComponent<RectTransform> ();
			// Killing any running tween first keeps two loops from fighting over the knob.
			StopJoystickMovement ();
			joystickTween = limit.DOAnchorPos(fakeRectTran.sizeDelta.y / 2 * direction, 1f)
				.SetLoops(-1, LoopType.Restart);
		}

		public void StopJoystickMovement()
		{
			if (fakeJoystick == null) {
				return;
			}
			if (joystickTween != null) {
				joystickTween.Kill ();
				joystickTween = null;
			}
		}

		void LateUpdate()
		{
			FollowTarget ();
		}

		void Cleanup()
		{
			// Walks backwards over the docker's children. Destroy takes effect at the end of the
			// frame.
			for (int i = fakeDocker.childCount - 1; i >= 0; i--) {
				Destroy (fakeDocker.GetChild(i).gameObject);
			}
			// StopJoystickMovement must run before fakeJoystick is nulled, because it returns
			// early when that field is null.
			StopJoystickMovement ();
			fakeJoystick = null;
		}

		void FollowTarget () {
			if (cursorSourceTargets == null || cursorSourceTargets.Length < 1) {
				return;
			}
			if (followFrameCount > 0) {
				for (int i = 0; i < cursorSourceTargets.Length; i++) {
					var st = cursorSourceTargets [i];
					// A destroyed or hidden real target leaves its holder where it last was.
					if (st.Key == null || !st.Key.gameObject.activeInHierarchy) {
						continue;
					}           
					RectTransformUtil.SetCenterAtTargetCenter (st.Value, st.Key);
				}
				followFrameCount -= 1;
			}
		}
			
		void PreprocessGraphicSpecially(GuideTargetIdentity identity)
		{
			// For the joystick only, the real control is changed before copying. It is placed at
			// an anchoredPosition equal to its size, so a size of 240x240 gives (240,240). Its
			// knob is centered, and the Images on its active children are enabled so that
			// CloneComponent, which skips disabled images, copies them.
			if (identity.id == GuideTargetMapping.joystickImageId) {				
				var rectTran = identity.GetComponent<RectTransform> ();
				rectTran.anchoredPosition = new Vector2(rectTran.sizeDelta.x, rectTran.sizeDelta.y);
				var limit = rectTran.GetChild (0).GetComponent<RectTransform> ();
				limit.anchoredPosition = Vector2.zero;
				var images = identity.GetComponentsInChildren<Image> ();
				for (var j = 0; j < images.Length; j++) {
					images [j].enabled = true;
				}
			}
		}

		void AddGuideGraphicTip(FightGuideWindow fightGuideWindow, GuideTargetIdentity identity, Transform fake)
		{
			// Only NormalCircle tips get the guide type as panel data. JoystickCircle and
			// Rectangle panels get null, and any other tip value adds no panel.
			TipGraphic tip = GuideTargetTipGraphicMapping.GetTipGraphic (identity.id);
			switch (tip) {
			case TipGraphic.JoystickCircle:
				fightGuideWindow.AddPanelToTargetTransform<FightGuide.JoystickGuideTipPanel> (fake, null);
				break;
			case TipGraphic.NormalCircle:
				fightGuideWindow.AddPanelToTargetTransform<FightGuide.NormalGuideTipPanel> (fake, currentFightGuideType);
				break;
			case TipGraphic.Rectangle:
				fightGuideWindow.AddPanelToTargetTransform<FightGuide.RectangleGuideTipPanel> (fake, null);
				break;
			}
		}

		void PostprocessGraphicSpecially(GuideTargetIdentity identity, Transform fake)
		{
			if (identity.id == GuideTargetMapping.joystickImageId) {				
				// The holder's first child is the cloned joystick root, because CloneFakeTransform
				// puts the cloned graphic directly under the holder.
				fakeJoystick = fake.GetChild (0);
			}
		}

		/// <summary>
		/// Builds a holder named "Fake" under the docker and copies the target graphic into it. The
		/// copy is centered in the holder with a centered pivot and anchors, and the holder is
		/// sized to the copy's rect. Centering the holder on the target then lines the copy up with
		/// it.
		/// </summary>
		RectTransform CloneFakeTransform(Transform targetGraphicTransform)
		{
			GameObject fakeGo = new GameObject ("Fake");
			Transform fakeTran = fakeGo.transform;
			fakeTran.SetParent (fakeDocker);
			fakeTran.Normalize ();
			// SetTarget passes only active targets, so the clone is never null here.
			var fakeChild = CloneGraphicRecursively (targetGraphicTransform, fakeTran);
			// 方向标
			var fakeChildRect = fakeChild.GetComponent<RectTransform> ();
			fakeChildRect.pivot = new Vector2 (0.5f, 0.5f);
			fakeChildRect.anchorMin = new Vector2 (0.5f, 0.5f);
			fakeChildRect.anchorMax = new Vector2 (0.5f, 0.5f);
			fakeChildRect.anchoredPosition3D = Vector3.zero;
			// 跟随框
			var fakeCursorRect = fakeGo.AddComponent<RectTransform> ();
			fakeCursorRect.pivot = new Vector2 (0.5f, 0.5f);
			fakeCursorRect.anchorMin = new Vector2 (0.5f, 0.5f);
			fakeCursorRect.anchorMax = new Vector2 (0.5f, 0.5f);
			fakeCursorRect.sizeDelta = fakeChildRect.rect.size;
			return fakeCursorRect;
		}

		static Transform CloneGraphicRecursively(Transform source, Transform parent)
		{
			// Inactive objects and everything under them are left out; the null this returns for
			// them is ignored by the recursive calls.
			if (!source.gameObject.activeSelf) {
				return null;
			}
			GameObject cloneGo = new GameObject (source.name);
			cloneGo.transform.SetParent (parent);
			cloneGo.transform.Normalize ();
			// Each component goes to CloneComponent; types it doesn't handle, such as Button, are
			// not copied.
			var components = source.GetComponents<Component> ();
			for (int i = 0; i < components.Length; i++) {
				CloneComponent (components [i], cloneGo);
			}
			for (int i = 0; i < source.childCount; i++) {
				CloneGraphicRecursively (source.GetChild (i), cloneGo.transform);
			}
			return cloneGo.transform;
		}

		static void CloneComponent(Component component, GameObject attachTo)
		{
			// Checks the types in order and copies the first match. Disabled images, texts and
			// outlines, and stopped sprite animations, are dropped.
			var rectTransform = component as RectTransform;
			if (rectTransform != null) {
				CloneRectTransform (rectTransform, attachTo);
				return;
			}
			var image = component as Image;
			if (image != null && image.enabled) {
				CloneImage (image, attachTo);
				return;
			}
			var text = component as Text;
			if (text != null && text.enabled) {
				CloneText (text, attachTo);
				return;
			}
			var outline = component as Outline;
			if (outline != null && outline.enabled) {
				CloneOutline (outline, attachTo);
				return;
			}
			var spriteAnimation = component as SpriteAnimation;
			if (spriteAnimation != null && spriteAnimation.IsPlaying) {
				CloneSpriteAnimation (spriteAnimation, attachTo);
				return;
			}
		}

		static void CloneRectTransform(RectTransform source, GameObject attachTo)
		{
			// On a fresh object, this replaces the plain Transform. Size and anchored position are
			// set after the anchors and offsets, so the source's values for them are the ones that
			// stay.
			var cloneRect = attachTo.AddComponent<RectTransform>();
			cloneRect.anchorMax = source.anchorMax;
			cloneRect.anchorMin = source.anchorMin;
			cloneRect.offsetMax = source.offsetMax;
			cloneRect.offsetMin = source.offsetMin;
			cloneRect.pivot = source.pivot;
			cloneRect.sizeDelta = source.sizeDelta;
			cloneRect.anchoredPosition3D = source.anchoredPosition3D;
			cloneRect.anchoredPosition = source.anchoredPosition;
			cloneRect.rotation = source.rotation;
		}

		static void CloneImage(Image source, GameObject attachTo)
		{
			var cloneImage = attachTo.AddComponent<Image>();
			cloneImage.sprite = source.sprite;
			cloneImage.color = source.color;
			// The clone has no material and never catches raycasts, so taps pass through it.
			cloneImage.material = null;
			cloneImage.raycastTarget = false;
			cloneImage.type = source.type;
			// Only the settings that apply to each image type are copied.
			switch (source.type) {
			case Image.Type.Simple:
				cloneImage.preserveAspect = source.preserveAspect;
				break;
			case Image.Type.Sliced:
				cloneImage.fillCenter = source.fillCenter;
				break;
			case Image.Type.Tiled:
				cloneImage.fillCenter = source.fillCenter;
				break;
			case Image.Type.Filled:
				cloneImage.fillMethod = source.fillMethod;
				cloneImage.fillOrigin = source.fillOrigin;
				cloneImage.fillAmount = source.fillAmount;
				cloneImage.preserveAspect = source.preserveAspect;
				break;
			}
		}

		static void CloneText(Text source, GameObject attachTo)
		{
			var cloneText = attachTo.AddComponent<Text>();
			cloneText.text = source.text;
			cloneText.font = source.font;
			cloneText.fontStyle = source.fontStyle;
			cloneText.fontSize = source.fontSize;
			cloneText.lineSpacing = source.lineSpacing;
			cloneText.supportRichText = source.supportRichText;
			cloneText.alignment = source.alignment;
			cloneText.alignByGeometry = source.alignByGeometry;
			cloneText.horizontalOverflow = source.horizontalOverflow;
			cloneText.verticalOverflow = source.verticalOverflow;
			cloneText.resizeTextForBestFit = source.resizeTextForBestFit;
			cloneText.color = source.color;
			cloneText.material = source.material;
			// Unlike images, a text clone keeps the source's raycastTarget value.
			cloneText.raycastTarget = source.raycastTarget;
		}

		static void CloneOutline(Outline source, GameObject attachTo)
		{
			var cloneOutline = attachTo.AddComponent<Outline>();
			cloneOutline.effectColor = source.effectColor;
			cloneOutline.effectDistance = source.effectDistance;
			cloneOutline.useGraphicAlpha = source.useGraphicAlpha;
		}

		static void CloneSpriteAnimation(SpriteAnimation source, GameObject attachTo)
		{
			var cloneSprite = attachTo.AddComponent<SpriteAnimation>();
			cloneSprite.auto = source.auto;
			cloneSprite.leaveToLastFrame = source.leaveToLastFrame;
			cloneSprite.loop = source.loop;
			cloneSprite.frames = source.frames;
			cloneSprite.rate = source.rate;
			// Copying the timer and index makes the clone continue from the frame the source is
			// showing.
			cloneSprite.SetTimer(source.GetTimer());
			cloneSprite.SetIndex(source.GetIndex());
		}
	}
}
