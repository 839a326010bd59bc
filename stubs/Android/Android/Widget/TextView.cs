// Stand-in for Android.Widget.TextView: keeps its text and text settings, raises TextChanged when the text is set, and measures by a plain text-width estimate.
using System;
using Android.Content;
using Android.Graphics;
using Android.Text;
using Android.Views;
using Android.Views.InputMethods;

namespace Android.Widget
{
	public class TextView : View
	{
		string text = "";
		IInputFilter[] filters = new IInputFilter[0];
		IOnEditorActionListener editorActionListener;
		bool singleLine;
		int maxLines = int.MaxValue;

		public TextView(Context context) : base(context) { Paint.TextSize = 14 * WindowManagerStandIn.Density; }

		public TextView(Context context, Android.Util.IAttributeSet attrs) : this(context) { }

		public TextView(Context context, Android.Util.IAttributeSet attrs, int defStyleAttr) : this(context) { }

		protected TextView(IntPtr javaReference, Android.Runtime.JniHandleOwnership transfer) : base(javaReference, transfer) { }

		/// <summary>The paint the text would be drawn with (size, typeface, colour).</summary>
		public TextPaint Paint { get; } = new TextPaint();

		/// <summary>Setting it passes the new text through the filters, then raises TextChanged.</summary>
		public string Text
		{
			get { return text; }
			set
			{
				string old = text, now = value ?? "";
				foreach (IInputFilter f in filters)
				{
					// The old text is passed as the replaced destination, where Android's setText
					// passes an empty destination.
					Java.Lang.ICharSequence r = f.FilterFormatted(new Java.Lang.String(now), 0, now.Length, new SpannedString(old), 0, old.Length);
					if (r != null)
						now = r.ToString();
				}
				text = now;
				if (TextChanged != null)
					TextChanged(this, new TextChangedEventArgs(now, 0, old.Length, now.Length));
				RequestLayout();
			}
		}

		public Java.Lang.ICharSequence TextFormatted
		{
			// Spans are dropped here. Android's getter returns the styled text that was set.
			get { return new Java.Lang.String(text); }
			set { Text = value == null ? null : value.ToString(); }
		}

		public event EventHandler<TextChangedEventArgs> TextChanged;

		public string Hint { get; set; }

		public GravityFlags Gravity { get; set; }

		public ImeAction ImeOptions { get; set; }

		public InputTypes InputType { get; set; }

		public Color CurrentTextColor { get; private set; }

		public Color CurrentHintTextColor { get; private set; }

		public void SetTextColor(Color color) { CurrentTextColor = color; }

		public void SetHintTextColor(Color color) { CurrentHintTextColor = color; }

		public void SetTextSize(Android.Util.ComplexUnitType unit, float size)
		{
			Paint.TextSize = unit == Android.Util.ComplexUnitType.Px ? size : size * WindowManagerStandIn.Density;
			RequestLayout();
		}

		public void SetTypeface(Typeface tf) { Paint.Typeface = tf; }

		public void SetTypeface(Typeface tf, TypefaceStyle style) { Paint.Typeface = Typeface.Create(tf, style); }

		/// <summary>
		/// This is ignored here, so the height estimate never changes. On Android it adds or
		/// removes font padding.
		/// </summary>
		public void SetIncludeFontPadding(bool includepad) { }

		public void SetSingleLine() { SetSingleLine(true); }

		public void SetSingleLine(bool singleLine) { this.singleLine = singleLine; RequestLayout(); }

		public void SetMaxLines(int maxLines) { this.maxLines = maxLines; RequestLayout(); }

		public void SetScroller(Scroller s) { }

		/// <summary>
		/// Here null means no filters. Android throws IllegalArgumentException on null.
		/// </summary>
		public void SetFilters(IInputFilter[] filters) { this.filters = filters ?? new IInputFilter[0]; }

		public virtual bool OnKeyPreIme(Keycode keyCode, KeyEvent e) { return false; }

		// The editor's action key (Done, Next…): the input method calls OnEditorAction.
		public event EventHandler<EditorActionEventArgs> EditorAction;

		public void SetOnEditorActionListener(IOnEditorActionListener l) { editorActionListener = l; }

		public virtual void OnEditorAction(ImeAction actionCode)
		{
			if (editorActionListener != null && editorActionListener.OnEditorAction(this, actionCode, null))
				return;
			if (EditorAction != null)
				EditorAction(this, new EditorActionEventArgs(true, actionCode, null));
		}

		/// <summary>Wants the width of its longest line (wrapped to the width it may take unless single-line) and its lines' height.</summary>
		protected override void OnMeasure(int widthMeasureSpec, int heightMeasureSpec)
		{
			string shown = text.Length > 0 ? text : Hint ?? "";
			float widest = 0;
			foreach (string line in shown.Split('\n'))
				widest = Math.Max(widest, Paint.MeasureText(line));
			int padW = PaddingLeft + PaddingRight;
			int w = ResolveSize((int)Math.Ceiling(widest) + padW, widthMeasureSpec);
			int avail = Math.Max(1, w - padW), lines = 0;
			foreach (string line in shown.Split('\n'))
				lines += singleLine ? 1 : Math.Max(1, (int)Math.Ceiling(Paint.MeasureText(line) / avail));
			lines = Math.Min(singleLine ? 1 : lines, maxLines);
			int h = (int)Math.Ceiling(lines * Paint.TextSize * 1.2f) + PaddingTop + PaddingBottom;
			SetMeasuredDimension(w, ResolveSize(h, heightMeasureSpec));
		}

		public class EditorActionEventArgs : EventArgs
		{
			public EditorActionEventArgs(bool handled, ImeAction actionId, KeyEvent e) { Handled = handled; ActionId = actionId; Event = e; }

			public bool Handled { get; set; }

			public ImeAction ActionId { get; private set; }

			public KeyEvent Event { get; private set; }
		}

		public interface IOnEditorActionListener : Android.Runtime.IJavaObject
		{
			bool OnEditorAction(TextView v, ImeAction actionId, KeyEvent e);
		}
	}
}
