// Stand-in for Android.App.AlertDialog: a dialog with a title, a message or a list, and buttons.
using System;
using Android.Content;
using Android.Widget;

namespace Android.App
{
	public class AlertDialog : Dialog
	{
		public const int ButtonPositive = -1;
		public const int ButtonNegative = -2;

		EventHandler<DialogClickEventArgs> positive, negative;
		IDialogInterfaceOnClickListener itemListener;

		protected AlertDialog(Context context) : base(context) { }

		/// <summary>Stand-in only: the title, message and list the dialog shows.</summary>
		public string Title { get; private set; }

		public string Message { get; private set; }

		/// <summary>Stand-in only: the labels of the positive and negative buttons (null when absent).</summary>
		public string PositiveText { get; private set; }

		public string NegativeText { get; private set; }

		public IListAdapter Adapter { get; private set; }

		public override void SetTitle(string title) { Title = title; }

		public virtual void SetMessage(string message) { Message = message; }

		/// <summary>Stand-in only: presses a button (ButtonPositive, ButtonNegative) or picks list item which, as a tap would.</summary>
		public virtual void Click(int which)
		{
			if (which >= 0 && itemListener != null)
			{
				itemListener.OnClick(this, which);
				Dismiss();
			}
			else if ((which == ButtonPositive ? positive : which == ButtonNegative ? negative : null) is EventHandler<DialogClickEventArgs> handler)
			{
				handler(this, new DialogClickEventArgs(which));
				Dismiss();
			}
		}

		public class Builder : Java.Lang.Object
		{
			readonly AlertDialog dialog;

			public Builder(Context context) { dialog = new AlertDialog(context); }

			public Builder SetTitle(string title) { dialog.SetTitle(title); return this; }

			public Builder SetMessage(string message) { dialog.SetMessage(message); return this; }

			public Builder SetCancelable(bool cancelable) { dialog.SetCancelable(cancelable); return this; }

			public Builder SetPositiveButton(string text, EventHandler<DialogClickEventArgs> handler) { dialog.positive = handler; dialog.PositiveText = text; return this; }

			public Builder SetNegativeButton(string text, EventHandler<DialogClickEventArgs> handler) { dialog.negative = handler; dialog.NegativeText = text; return this; }

			public Builder SetAdapter(IListAdapter adapter, IDialogInterfaceOnClickListener listener)
			{
				dialog.Adapter = adapter;
				dialog.itemListener = listener;
				return this;
			}

			public AlertDialog Create() { return dialog; }

			public AlertDialog Show()
			{
				dialog.Show();
				return dialog;
			}
		}
	}
}
