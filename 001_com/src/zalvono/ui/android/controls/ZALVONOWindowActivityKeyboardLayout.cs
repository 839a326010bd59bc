/*
 * Detects the soft keyboard from height changes of this layout during measurement. When the parent
 * offers less height than the layout currently has, the keyboard counts as shown; when it offers
 * more, the keyboard counts as hidden. Each change raises the matching delegate and calls every
 * registered IKeyboardAction once. The last state is kept, so repeated measure passes with the
 * same result do not fire again.
 */
using Android.Content;
using Android.Widget;
using Android.Util;
using System;
using System.Collections.Generic;
using Android.Runtime;

namespace com.zalvono.ui.android.controls
{
    public class ZALVONOWindowActivityKeyboardLayout : LinearLayout, IKeyboardDetectorLayout
    {

        /// <summary>
        /// Reports false until the first change is detected, because the stored state starts as
        /// null.
        /// </summary>
        public bool KeyboardStatus
        {
            get
            {
                return m_bLastState.GetValueOrDefault(); 
            }
        }

        public EventHandler KeyboardShown;

        public EventHandler KeyboardHidden;
        /// <summary>
        /// Null until the first detection. Null lets either the shown or the hidden branch fire on
        /// the first measure pass that sees a height change.
        /// </summary>
        private bool? m_bLastState;

        private List<IKeyboardAction> m_oBind;

        protected virtual void OnKeyboardHidden(EventArgs e)
        {
            if (KeyboardHidden != null)
            {
                KeyboardHidden.Invoke(this, e);
            }
        }

        protected virtual void OnKeyboardShown(EventArgs e)
        {
            if (KeyboardShown != null)
            {
                KeyboardShown.Invoke(this, e);
            }
        }

        /// <summary>
        /// Null controls are ignored. The list is created on first use and duplicates are kept, so
        /// a control added twice gets each notification twice.
        /// </summary>
        public void AddListner(IKeyboardAction control)
        {
            if (control == null)
            {
                return;
            }
            if (m_oBind == null)
            {
                this.m_oBind = new List<IKeyboardAction>();
            }
            this.m_oBind.Add(control);
        }

        public void Clear()
        {
            if (this.m_oBind != null)
            {
                this.m_oBind.Clear();
            }
        }


        public ZALVONOWindowActivityKeyboardLayout(Context context, IAttributeSet attrs, int defStyle) : base(context, attrs, defStyle)
        {
        }

        public ZALVONOWindowActivityKeyboardLayout(Context context, IAttributeSet attrs) : base(context, attrs)
        {
        }

        public ZALVONOWindowActivityKeyboardLayout(Context context) : base(context)
        {
        }
        protected override void Dispose(bool disposing)
        {
            this.Clear();
            base.Dispose(disposing);

        }
        protected override void OnMeasure(int widthMeasureSpec, int heightMeasureSpec)
        {
            // Compares the height from the previous layout pass with the height now offered. For
            // example, a layout 1800 px tall that is offered 1100 reports shown, and a later pass
            // offering 1800 while it is 1100 tall reports hidden. Equal heights change nothing.
            int num = global::Android.Views.View.MeasureSpec.GetSize(heightMeasureSpec);
            int height = base.Height;
            if (height > num && !this.m_bLastState.GetValueOrDefault())
            {
                this.OnKeyboardShown(EventArgs.Empty);
                if (this.m_oBind != null && this.m_oBind.Count > 0)
                {
                    foreach (IKeyboardAction current in this.m_oBind)
                    {
                        current.OnRequestKeyboardShown();
                    }
                }
                this.m_bLastState = new bool?(true);
            }
            else
            {
                if (height < num && this.m_bLastState != false)
                {
                    this.OnKeyboardHidden(EventArgs.Empty);
                    if (this.m_oBind != null && this.m_oBind.Count > 0)
                    {
                        foreach (IKeyboardAction current2 in this.m_oBind)
                        {
                            current2.OnRequestKeyboardHidden();
                        }
                    }
                    this.m_bLastState = new bool?(false);
                }
            }
            base.OnMeasure(widthMeasureSpec, heightMeasureSpec);
        }

    }
}
