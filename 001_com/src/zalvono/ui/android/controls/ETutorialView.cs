/*
 * Draws a tutorial overlay over the screen and turns taps on it into step navigation. The overlay
 * is a translucent layer with a hole cut around the current step's widget, plus a title with an
 * underline, body text and image buttons. On the first draw OnDraw scales the spacing fields to
 * screen density. Each draw then runs RenderCurrentTutorialStep, which reads the current step from
 * the attached TutorialView, paints it and rebuilds the list of clickable areas. OnTouch hit-tests
 * a lifted finger against the areas registered by the most recent draw. The overlay and button
 * bitmaps are created on first use, reused across draws, and recycled when the view is detached
 * from its window.
 */
using Android.Content;
using Android.Graphics;
using Android.Text;
using Android.Util;
using Android.Views;
using com.zalvono.ui;
using com.zalvono.ui.Base;
using com.zalvono.ui.Widgets;
using System.Collections.Generic;
using System.Runtime.Versioning;
using Color = Android.Graphics.Color;

namespace com.zalvono.ui.android.controls
{

	/// <summary>
	/// Listens to its own touches. Every use of AttachedWidget here casts it to TutorialView, so
	/// the view only works when attached to one.
	/// </summary>
	public class ETutorialView : EView, View.IOnTouchListener
	{

		/// <summary>
		/// These start as sizes at 160 dpi. AdjustConstants rescales each of them in place, so
		/// after the first draw they hold device pixels; for example, 15 becomes 30 at 320 dpi.
		/// </summary>
		private int SIZE_TO_ADD_FOR_TOUCH_SENSIBLE_AREA_WIDTH = 15;
		private int SIZE_TO_ADD_FOR_TOUCH_SENSIBLE_AREA_HEIGHT = 15;
		private int TEXT_ELEMENT_V_SPACE = 10;
		private int TEXT_ELEMENT_H_SPACE = 10;
		private int MIN_TEXT_SCREENBORDER_V_DISTANCE = 15;
		private int MIN_TEXT_SCREENBORDER_H_DISTANCE = 15;
		private int UNDERLINE_MIN_MARGIN = 5;
		private int BTNS_H_SPACING = 10;
		private int CHECK_BOX_H_SPACING = 7;
		private int CHECK_BOX_V_SPACING = 10;

		/// <summary>
		/// The side of the next button's square, and of the checkbox, is the body text size times
		/// this factor.
		/// </summary>
		private float ARROW_SIZE_MULTIPLIER = 1.2f;

		/// <summary>
		/// If the text column would be narrower than the canvas width divided by this factor, it is
		/// widened to that width and shifted left by the difference.
		/// </summary>
		private float SCREEN_SIZE_SMALL_FACTOR = 1.3f;

		/// <summary>
		/// Pixels per density-independent unit (DPI / 160). It stays 1 until the first draw.
		/// </summary>
		private float screenDensitiFactor = 1;

		/// <summary>
		/// A full-canvas ARGB layer reused on every draw. Its size is fixed by the canvas of the
		/// draw that created it.
		/// </summary>
		private Bitmap overlayBitmap;
		private Bitmap clsBMP;
		private Canvas overlayCanvas;
		private Paint clearShapePaint;
		private Paint overlayPaint;
		private Paint linePaint;
		private Bitmap nxtBMP;

		private string pShowAgainText = "";
		public string ShowAgainText
		{
			get
			{
				return pShowAgainText;
			}
			set
			{
				pShowAgainText = value;
			}
		}

		/// <summary>
		/// Cleared and refilled on each render. OnTouch only ever sees the areas from the last
		/// frame.
		/// </summary>
		private ClickableAreaCollection pClickableAreas = new ClickableAreaCollection();

		/// <summary>
		/// Resource lookups are fetched once and kept. The scaled bitmaps made from them are nulled
		/// on detach and rebuilt from these cached results.
		/// </summary>
		private ZALVONOResourceResult<object> clsRes;
		private ZALVONOResourceResult<object> nxtRes;

		public ETutorialView(Context context) : base(context)
		{
			InitEView(context);
		}

		public ETutorialView(Context context, IAttributeSet attrs) : base(context, attrs)
		{
			InitEView(context);
		}

		public ETutorialView(Context context, IAttributeSet attrs, int defStyle) : base(context, attrs, defStyle)
		{
			InitEView(context);
		}

		private void InitEView(Context context)
		{
			SetOnTouchListener(this);
		}

		private bool firstRun = true;

		/// <summary>
		/// Only finger-up events act, and only the first hit area is used. Every event returns
		/// true, so touches never reach views underneath. The checkbox marks the tutorial as not to
		/// be shown again and then finishes it.
		/// </summary>
		public bool OnTouch(View v, MotionEvent e)
		{
			if (e.Action == MotionEventActions.Up)
			{
				float pX = e.GetX();
				float pY = e.GetY();
				List<IClickableArea> hitTestResult = pClickableAreas.GetElemetsByHintTest(pX, pY, 0);
				if (hitTestResult.Count > 0)
				{
					switch (hitTestResult[0].ID)
					{
						case "TUTORIAL_CLOSE":
							((TutorialView)AttachedWidget).FinishTutorial();
							break;
						case "TUTORIAL_NEXT":
							((TutorialView)AttachedWidget).TutorialNext();
							break;
						case "TUTORIAL_PREV":
							((TutorialView)AttachedWidget).TutorialPrev();
							break;
						case "TUTORIAL_CHECK":
							((TutorialView)AttachedWidget).TutorialElements.DontShowAgain = true;
							((TutorialView)AttachedWidget).FinishTutorial();
							break;
					}
				}
			}
			return true;
		}

		/// <summary>
		/// Multiplies each spacing field by the density factor in place, so it must run only once;
		/// the firstRun flag in OnDraw enforces that.
		/// </summary>
		private void AdjustConstants()
		{
			// For example, 480 dpi gives a factor of 3.
			screenDensitiFactor = (float)(AttachedWidget.Context.DeviceInfo.DPI / 160f);

			SIZE_TO_ADD_FOR_TOUCH_SENSIBLE_AREA_WIDTH = (int)(SIZE_TO_ADD_FOR_TOUCH_SENSIBLE_AREA_WIDTH * screenDensitiFactor);
			SIZE_TO_ADD_FOR_TOUCH_SENSIBLE_AREA_HEIGHT = (int)(SIZE_TO_ADD_FOR_TOUCH_SENSIBLE_AREA_HEIGHT * screenDensitiFactor);
			TEXT_ELEMENT_V_SPACE = (int)(TEXT_ELEMENT_V_SPACE * screenDensitiFactor);
			TEXT_ELEMENT_H_SPACE = (int)(TEXT_ELEMENT_H_SPACE * screenDensitiFactor);
			MIN_TEXT_SCREENBORDER_V_DISTANCE = (int)(MIN_TEXT_SCREENBORDER_V_DISTANCE * screenDensitiFactor);
			MIN_TEXT_SCREENBORDER_H_DISTANCE = (int)(MIN_TEXT_SCREENBORDER_H_DISTANCE * screenDensitiFactor);
			UNDERLINE_MIN_MARGIN = (int)(UNDERLINE_MIN_MARGIN * screenDensitiFactor);
			BTNS_H_SPACING = (int)(BTNS_H_SPACING * screenDensitiFactor);
			CHECK_BOX_H_SPACING = (int)(CHECK_BOX_H_SPACING * screenDensitiFactor);
			CHECK_BOX_V_SPACING = (int)(CHECK_BOX_V_SPACING * screenDensitiFactor);
		}

		protected override void OnDraw(Canvas canvas)
		{
			base.OnDraw(canvas);

			// Scaling waits for the first draw because it reads device info through
			// AttachedWidget.
			if (firstRun)
			{
				AdjustConstants();
				firstRun = false;
			}

			RenderCurrentTutorialStep(canvas);
		}

		/// <summary>
		/// Recycles and nulls the cached bitmaps. The next draw then recreates the overlay bitmap
		/// with a new canvas and rescales the button images.
		/// </summary>
		protected override void OnDetachedFromWindow()
		{
			if (overlayBitmap != null)
			{
				overlayBitmap.Recycle();
				overlayBitmap = null;
			}
			if (clsBMP != null)
			{
				clsBMP.Recycle();
				clsBMP = null;
			}
			if (nxtBMP != null)
			{
				nxtBMP.Recycle();
				nxtBMP = null;
			}
		}

		/// <summary>
		/// Returns without drawing when there are no elements or the step index is out of range.
		/// Otherwise it draws the overlay, cut-out, texts and buttons, and re-registers the touch
		/// areas.
		/// </summary>
		private void RenderCurrentTutorialStep(Canvas canvas)
		{
			var curStep = ((TutorialView)AttachedWidget).TutorialStep;

			if (((TutorialView)AttachedWidget).TutorialElements == null || curStep >= ((TutorialView)AttachedWidget).TutorialElements.Count || curStep < 0)
			{
				return;
			}

			var currentElem = ((TutorialView)AttachedWidget).TutorialElements[curStep];

			var elementViusalRelativePosition = currentElem.Widget.GetClipArea();

			// The Clear transfer mode erases pixels to full transparency, which punches the hole
			// in the dim layer.
			if (clearShapePaint == null)
			{
				clearShapePaint = new Paint();
				clearShapePaint.Color = new Color((int)Color.Transparent);
				clearShapePaint.SetXfermode(new PorterDuffXfermode(PorterDuff.Mode.Clear));
			}

			if (overlayPaint == null)
			{
				overlayPaint = new Paint();
				// If the widget gives no overlay color, the default is black at alpha 170.
				overlayPaint.Color = UISupport.ToAndroidColor(((TutorialView)AttachedWidget).OverlayColor, new Color(0, 0, 0, 170));
			}

			if (overlayBitmap == null)
			{
				overlayBitmap = Bitmap.CreateBitmap(canvas.Width, canvas.Height, Bitmap.Config.Argb8888);
				overlayCanvas = new Canvas(overlayBitmap);
			}
			// The bitmap is reused, so the previous frame's layer and hole must be wiped before
			// they are redrawn.
			overlayCanvas.DrawColor(Color.Transparent, PorterDuff.Mode.Clear); // clear canvas
			overlayBitmap.HasAlpha = true;

			Rect overlayRect = new Rect(0, 0, overlayCanvas.Width, overlayCanvas.Height);
			overlayCanvas.DrawRect(overlayRect, overlayPaint);

			// Grows the widget's clip area by MaskMargin (scaled to density) on every side. For
			// example, a clip area of (100,200,300,260) with margin 5 and factor 2 becomes
			// (90,190,310,270).
			int left = System.Convert.ToInt32(elementViusalRelativePosition.Left) - (int)(((TutorialView)AttachedWidget).MaskMargin * screenDensitiFactor);
			int up = System.Convert.ToInt32(elementViusalRelativePosition.Top) - (int)(((TutorialView)AttachedWidget).MaskMargin * screenDensitiFactor);
			int right = System.Convert.ToInt32(elementViusalRelativePosition.Right) + (int)(((TutorialView)AttachedWidget).MaskMargin * screenDensitiFactor);
			int down = System.Convert.ToInt32(elementViusalRelativePosition.Bottom) + (int)(((TutorialView)AttachedWidget).MaskMargin * screenDensitiFactor);

			Rect shapeRect = new Rect(left, up, right, down);

			var actMaskShape = ((TutorialView)AttachedWidget).MaskShape;

			// A per-element shape overrides the view-wide shape unless the element keeps InvariantShape.
			if (currentElem.TutorialMaskActualShape != TutorialMaskShapeEnum.InvariantShape)
			{
				actMaskShape = currentElem.TutorialMaskActualShape;
			}
			switch (actMaskShape)
			{

				case TutorialMaskShapeEnum.Rectangle:
					overlayCanvas.DrawRect(shapeRect, clearShapePaint);
					break;

				case TutorialMaskShapeEnum.Oval:
					RectF rectF = new RectF(shapeRect);
					overlayCanvas.DrawOval(rectF, clearShapePaint);
					break;

				// Shrinks the longer side to match the shorter one, keeping the center, so the
				// oval is a circle. For example, width 220 and height 80 gives a difference of
				// 140; left moves +70 and right moves -70, leaving 80 by 80.
				case TutorialMaskShapeEnum.CircleOnMin:
					int dimDifference;
					if (shapeRect.Width() < shapeRect.Height())
					{
						dimDifference = shapeRect.Width();
						dimDifference = shapeRect.Height() - shapeRect.Width();
						shapeRect.Top += System.Convert.ToInt32(dimDifference / 2.0f);
						shapeRect.Bottom -= System.Convert.ToInt32(dimDifference / 2.0f);
					}
					else
					{
						dimDifference = shapeRect.Height();
						dimDifference = shapeRect.Width() - shapeRect.Height();
						shapeRect.Left += System.Convert.ToInt32(dimDifference / 2.0f);
						shapeRect.Right -= System.Convert.ToInt32(dimDifference / 2.0f);
					}
					overlayCanvas.DrawOval(new RectF(shapeRect), clearShapePaint);

					break;

				// Grows the shorter side to match the longer one around the same center, so the
				// circle can extend past the widget and the canvas.
				case TutorialMaskShapeEnum.CircleOnMax:
					if (shapeRect.Width() < shapeRect.Height())
					{
						dimDifference = shapeRect.Height();
						dimDifference = shapeRect.Height() - shapeRect.Width();
						shapeRect.Left -= System.Convert.ToInt32(dimDifference / 2.0f);
						shapeRect.Right += System.Convert.ToInt32(dimDifference / 2.0f);
					}
					else
					{
						dimDifference = shapeRect.Width();
						dimDifference = shapeRect.Width() - shapeRect.Height();
						shapeRect.Top -= System.Convert.ToInt32(dimDifference / 2.0f);
						shapeRect.Bottom += System.Convert.ToInt32(dimDifference / 2.0f);
					}
					overlayCanvas.DrawOval(new RectF(shapeRect), clearShapePaint);
					break;

				default:
					overlayCanvas.DrawRect(shapeRect, clearShapePaint);
					break;

			}

			canvas.DrawBitmap(overlayBitmap, 0, 0, null);

			var titleSize = (int)(((TutorialView)AttachedWidget).TitleFontSize * screenDensitiFactor);
			var textSize = (int)(((TutorialView)AttachedWidget).TextFontSize * screenDensitiFactor);

			TextPaint titlePaint = new TextPaint();
			titlePaint.Color = UISupport.ToAndroidColor(((TutorialView)AttachedWidget).TitleColor, Color.White);
			titlePaint.TextSize = titleSize;

			TextPaint textPaint = new TextPaint();
			textPaint.Color = UISupport.ToAndroidColor(((TutorialView)AttachedWidget).TextColor, Color.White);
			textPaint.TextSize = textSize;

			// The text column runs from the cut-out's left edge (clamped at 0) to the right edge
			// of the canvas, minus two horizontal spaces. Example: canvas 1080, left 900, space 20
			// gives 140. That is below 1080 / 1.3 = 830, so the shift becomes 690 and the width
			// 830.
			int maxTextWidth = canvas.Width - System.Math.Max(shapeRect.Left, 0) - (2 * TEXT_ELEMENT_H_SPACE);
			int textExtendShiftNeeded = 0;
			if (maxTextWidth < canvas.Width / SCREEN_SIZE_SMALL_FACTOR)
			{
				textExtendShiftNeeded = (int)(canvas.Width / SCREEN_SIZE_SMALL_FACTOR) - maxTextWidth;
				maxTextWidth = (int)(canvas.Width / SCREEN_SIZE_SMALL_FACTOR);
			}

			StaticLayout titleLayout = new StaticLayout(currentElem.Title, titlePaint, maxTextWidth, Android.Text.Layout.Alignment.AlignNormal, 1.2f, 1f, false);

			int titleHeight = titleLayout.Height;

			StaticLayout textLayout = new StaticLayout(currentElem.Text, textPaint, maxTextWidth, Android.Text.Layout.Alignment.AlignNormal, 1.2f, 1f, false);

			// StaticLayout.Width returns the width the layout was built with. The column is
			// widened by one title height, and the shift grows by the same amount if one was
			// applied. The two layouts above keep their earlier width.
			if (titleLayout.Width > maxTextWidth - titleHeight)
			{
				maxTextWidth += titleHeight;
				if (textExtendShiftNeeded != 0)
				{
					textExtendShiftNeeded += titleHeight;
				}
			}

			int titleWidth = UISupport.GetTextWidth(currentElem.Title, titlePaint);
			int textHeight = textLayout.Height;
			int textWidth;
			if (textLayout.Width < UISupport.GetTextWidth(currentElem.Text, textPaint))
			{
				textWidth = textLayout.Width;
			}
			else
			{
				textWidth = UISupport.GetTextWidth(currentElem.Text, textPaint);
			}

			// Holds the underline's length from underlineLeft. The close and next buttons align to
			// its right end.
			int textLeftPos = maxTextWidth;

			// The gap above and below the underline is one twelfth of the two font sizes combined,
			// with a floor. For example, 48 + 36 = 84 gives 7.
			int titleMargin = System.Convert.ToInt32((titleSize + textSize) / 12.0f);
			if (titleMargin < UNDERLINE_MIN_MARGIN)
			{
				titleMargin = UNDERLINE_MIN_MARGIN;
			}

			int arrSize = (int)(textSize * ARROW_SIZE_MULTIPLIER);

			int textTop; // y of title
			// TextPosition Above prefers placing the text above and falls back to below when the whole
			// stack would come closer to the top than the minimum distance. Any other value
			// prefers below, with above as the fallback. The choice is written back to the
			// element.
			if (((TutorialView)AttachedWidget).TextPosition == TutorialTextPositionEnum.Above)
			{
				// The sum subtracted here is the full stack height: title, margin, underline,
				// margin, body text, checkbox spacing, arrow and vertical space.
				if ((System.Convert.ToInt32(shapeRect.Top) - TEXT_ELEMENT_V_SPACE - arrSize - CHECK_BOX_V_SPACING - (textHeight) - titleMargin - ((TutorialView)AttachedWidget).TitleUnderlineWidth - titleMargin - titleHeight) >= MIN_TEXT_SCREENBORDER_V_DISTANCE)
				{
					currentElem.TutorialElementTextActualPosition = TutorialTextPositionEnum.Above;
				}
				else
				{
					currentElem.TutorialElementTextActualPosition = TutorialTextPositionEnum.Below;
				}
			}
			else
			{
				if ((System.Convert.ToInt32(shapeRect.Bottom) + TEXT_ELEMENT_V_SPACE + titleHeight + titleMargin + ((TutorialView)AttachedWidget).TitleUnderlineWidth + titleMargin + (textHeight) + CHECK_BOX_V_SPACING + arrSize) <= (canvas.Height - MIN_TEXT_SCREENBORDER_V_DISTANCE))
				{
					currentElem.TutorialElementTextActualPosition = TutorialTextPositionEnum.Below;
				}
				else
				{
					currentElem.TutorialElementTextActualPosition = TutorialTextPositionEnum.Above;
				}
			}

			if (currentElem.TutorialElementTextActualPosition == TutorialTextPositionEnum.Above)
			{
				// Placed above, the stack ends exactly TEXT_ELEMENT_V_SPACE above the cut-out.
				textTop = shapeRect.Top - TEXT_ELEMENT_V_SPACE - arrSize - CHECK_BOX_V_SPACING - (textHeight) - titleMargin - ((TutorialView)AttachedWidget).TitleUnderlineWidth - titleMargin - titleHeight;
			}
			else
			{
				textTop = shapeRect.Bottom + TEXT_ELEMENT_V_SPACE;
			}

			// The title, underline and body text share one left x: the cut-out's left edge minus
			// the shift, clamped to the minimum border distance.
			int titleXPos = shapeRect.Left - textExtendShiftNeeded;
			titleXPos = titleXPos < MIN_TEXT_SCREENBORDER_H_DISTANCE ? MIN_TEXT_SCREENBORDER_H_DISTANCE : titleXPos;
			// Title
			int underlineLeft = shapeRect.Left - textExtendShiftNeeded;
			int underlineTop = textTop + titleHeight + titleMargin;
			// When the underline's start is clamped right, its length shrinks by the same amount,
			// so its right end and the buttons aligned to it stay in place.
			if (underlineLeft < MIN_TEXT_SCREENBORDER_H_DISTANCE)
			{
				int underlineExtendingToLeft = MIN_TEXT_SCREENBORDER_H_DISTANCE - underlineLeft;
				underlineLeft = MIN_TEXT_SCREENBORDER_H_DISTANCE;
				textLeftPos -= underlineExtendingToLeft;
			}

			int textXPos = shapeRect.Left - textExtendShiftNeeded;
			int textYPos = underlineTop + ((TutorialView)AttachedWidget).TitleUnderlineWidth + titleMargin;
			textXPos = textXPos < MIN_TEXT_SCREENBORDER_H_DISTANCE ? MIN_TEXT_SCREENBORDER_H_DISTANCE : textXPos;

			// The next button is right-aligned with the underline's end and sits below the body
			// text plus the checkbox spacing.
			int prevBtnX = underlineLeft + textLeftPos - arrSize;
			int nxtBtnY = textYPos + textHeight + CHECK_BOX_V_SPACING;

			// This is the height of one title line. It is used as the close icon's side and as its
			// inset from the underline's end.
			int checkBoxTop = titleHeight / titleLayout.LineCount;

			int clsBtnX = underlineLeft + textLeftPos - checkBoxTop;
			int clsBtnY = textTop;

			int nxtBtnWidth = (int)(textSize * ARROW_SIZE_MULTIPLIER);

			// checkbox
			int chkBoxRectLeft = textXPos + CHECK_BOX_H_SPACING;

			// Both nxtBtnWidth and arrSize are textSize times 1.2 cast to int, so this offset is 0
			// and the checkbox top equals the next button's top.
			int chkBoxY_ofRect = nxtBtnY + (int)(0.5f * (System.Math.Abs(arrSize - nxtBtnWidth)));

			int chkBoxWidth = (int)(textSize * 0.7f);

			int chkBoxRectRight = chkBoxRectLeft + nxtBtnWidth + CHECK_BOX_H_SPACING;
			// Offsets the label by half the difference between the box side and 0.7 times the text
			// size. For example, text size 30 gives a box of 36 and a width of 21, so the offset
			// is 7.
			int chkBoxtRectBottom = chkBoxY_ofRect + (int)(0.5f * (System.Math.Abs(nxtBtnWidth - chkBoxWidth)));

			Paint chkBoxPaint = new TextPaint();
			chkBoxPaint.Color = UISupport.ToAndroidColor(((TutorialView)AttachedWidget).TextColor, Color.White);
			chkBoxPaint.TextSize = chkBoxWidth;

			// The checkbox label is the widget's TutorialText, laid out with the body text paint
			// at the column width.
			StaticLayout chkBoxLayout = new StaticLayout(((TutorialView)AttachedWidget).TutorialText, textPaint, maxTextWidth, Android.Text.Layout.Alignment.AlignNormal, 1.2f, 1f, false);

			// Clears areas from the previous step before new ones are added, so old button
			// positions stop responding.
			pClickableAreas.Clear();

			canvas.Save();
			canvas.Translate(titleXPos, textTop);
			titleLayout.Draw(canvas);
			canvas.Restore();

			// Created once, so the underline color and stroke width are read from the widget only
			// on the first draw.
			if (linePaint == null)
			{
				linePaint = new Paint();
				linePaint.Color = UISupport.ToAndroidColor(((TutorialView)AttachedWidget).UnderlineColor, Color.White);
				linePaint.StrokeWidth = ((TutorialView)AttachedWidget).TitleUnderlineWidth;
			}
			canvas.DrawLine(underlineLeft, underlineTop, underlineLeft + textLeftPos, underlineTop, linePaint);

			// draw buttons:
			// - close button
			if (clsRes == null)
			{
				// The close image is scaled to a square one title line high. The scaled copy is
				// kept until the view is detached.
				clsRes = ((TutorialView)AttachedWidget).Context.ResourceManager.GetBitmap(((TutorialView)AttachedWidget).ParentView, ((TutorialView)AttachedWidget).CloseImage);
			}
			if (clsBMP == null)
			{
				clsBMP = Bitmap.CreateScaledBitmap((Bitmap)clsRes.Output, checkBoxTop, checkBoxTop, false);
			}

			// The close button appears on every step except the last; the last step shows the
			// checkbox instead.
			if (curStep != ((TutorialView)AttachedWidget).TutorialElements.Count - 1)
			{
				canvas.DrawBitmap(clsBMP, clsBtnX, clsBtnY, titlePaint);
				var hitTestArea = new RectangularClickableArea("TUTORIAL_CLOSE");
				// Each touch area extends the touch margin beyond the icon on all four sides. For
				// example, a 36 px icon with a 30 px margin gives a 96 px square.
				hitTestArea.X = clsBtnX - SIZE_TO_ADD_FOR_TOUCH_SENSIBLE_AREA_WIDTH;
				hitTestArea.Y = clsBtnY - SIZE_TO_ADD_FOR_TOUCH_SENSIBLE_AREA_HEIGHT;
				hitTestArea.W = checkBoxTop + SIZE_TO_ADD_FOR_TOUCH_SENSIBLE_AREA_WIDTH * 2;
				hitTestArea.H = checkBoxTop + SIZE_TO_ADD_FOR_TOUCH_SENSIBLE_AREA_HEIGHT * 2;
				pClickableAreas.Add(hitTestArea);
			}
			// - next button
			if (nxtRes == null)
			{
				nxtRes = ((TutorialView)AttachedWidget).Context.ResourceManager.GetBitmap(((TutorialView)AttachedWidget).ParentView, ((TutorialView)AttachedWidget).NextImage);
			}
			if (nxtBMP == null)
			{
				nxtBMP = Bitmap.CreateScaledBitmap((Bitmap)nxtRes.Output, nxtBtnWidth, nxtBtnWidth, false);
			}

			if (nxtRes != null)
			{
				canvas.DrawBitmap(nxtBMP, prevBtnX, nxtBtnY, titlePaint);
			}

			// The next area is registered on every step, including the last, where a tap calls
			// TutorialNext.
			var hitTestAreaNext = new RectangularClickableArea("TUTORIAL_NEXT");

			hitTestAreaNext.X = prevBtnX - SIZE_TO_ADD_FOR_TOUCH_SENSIBLE_AREA_WIDTH;
			hitTestAreaNext.Y = nxtBtnY - SIZE_TO_ADD_FOR_TOUCH_SENSIBLE_AREA_HEIGHT;
			hitTestAreaNext.W = nxtBtnWidth + SIZE_TO_ADD_FOR_TOUCH_SENSIBLE_AREA_WIDTH * 2;
			hitTestAreaNext.H = nxtBtnWidth + SIZE_TO_ADD_FOR_TOUCH_SENSIBLE_AREA_HEIGHT * 2;
			pClickableAreas.Add(hitTestAreaNext);

			// - check box
			if (curStep == ((TutorialView)AttachedWidget).TutorialElements.Count - 1)
			{
				Paint borderPaint = new Paint();
				borderPaint.Color = UISupport.ToAndroidColor(((TutorialView)AttachedWidget).TextColor, Color.White);
				borderPaint.StrokeWidth = linePaint.StrokeWidth;
				borderPaint.SetStyle(Paint.Style.Stroke);

				canvas.DrawRect(new Rect(chkBoxRectLeft, chkBoxY_ofRect, chkBoxRectLeft + nxtBtnWidth, chkBoxY_ofRect + nxtBtnWidth), borderPaint);

				var hitTestAreaCheckbox = new RectangularClickableArea("TUTORIAL_CHECK");
				hitTestAreaCheckbox.X = chkBoxRectLeft - SIZE_TO_ADD_FOR_TOUCH_SENSIBLE_AREA_WIDTH;
				hitTestAreaCheckbox.Y = chkBoxY_ofRect - SIZE_TO_ADD_FOR_TOUCH_SENSIBLE_AREA_HEIGHT;
				hitTestAreaCheckbox.W = chkBoxLayout.Width + SIZE_TO_ADD_FOR_TOUCH_SENSIBLE_AREA_WIDTH * 2;
				hitTestAreaCheckbox.H = nxtBtnWidth + SIZE_TO_ADD_FOR_TOUCH_SENSIBLE_AREA_HEIGHT * 2;
				pClickableAreas.Add(hitTestAreaCheckbox);


				canvas.Save();
				canvas.Translate(chkBoxRectRight, chkBoxtRectBottom);
				chkBoxLayout.Draw(canvas);
				canvas.Restore();
			}

			// - text
			canvas.Save();
			canvas.Translate(textXPos, textYPos);
			textLayout.Draw(canvas);
			canvas.Restore();
		}
	}
}
