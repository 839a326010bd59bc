/*
 * Hosts a native ETab that shows the tab sections it is given and animates its selector indicator
 * toward the selected tab. A selection change reported by the native control bumps a generation
 * counter and starts an Animate loop. That loop steps the indicator every 10 ms through the UI
 * thread until it reaches the tab or a newer selection supersedes it. Property notifications go
 * through LocalPropertyChanged: Layout requests a new layout, Style and Context restyle the native
 * control, and every other name invalidates it.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using com.zalvono.ui.android.controls;
using System.Timers;
using System.ComponentModel;

namespace com.zalvono.ui.Widgets
{
    /// <summary>
    /// A tab container
    /// </summary>
    public class Tab : BaseWidget
    {
        #region Fields

        private ETab pNativeControl;
        private int pVisibleTabs;
        private int pSelectorBarHeight;
        private enumTabSelectorBarLocation pSelectorBarLocation;
        /// <summary>
        /// Generation counter for Animate; only the loop whose index still equals it keeps moving
        /// the indicator.
        /// </summary>
        private int pCurrentAnimator;

        #endregion

        public Tab()
        {
            // The default of 3 is written straight to the field, so no VisibleTabs notification is
            // raised.
            pVisibleTabs = 3;
            InitAndroid();
            this.PropertyChanged += LocalPropertyChanged;

        }

        #region Metodos

        private void InitAndroid()
        {
            pNativeControl = new ETab(Android.App.Application.Context);
            pNativeControl.AttachedWidget = this;
            pNativeControl.OnSelectedSectionChanged += PNativeControl_OnSelectedSectionChanged;
            this.PropertyChanged += LocalPropertyChanged;
        }

        private void PNativeControl_OnSelectedSectionChanged(TabSection section)
        {
            // Animate is started without being awaited; bumping the counter first makes an older
            // loop stop at its next pass.
            this.pCurrentAnimator++;
            this.Animate(this.pCurrentAnimator);
        }

        public override IViewBase NativeControl => pNativeControl;

        private void LocalPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            switch (e.PropertyName)
            {
                case "Layout":
                    NotifyLayoutChanges();
                    break;
                case "Style":
                case "Context":
                    SetOSUIElementStyle();

                    this.pNativeControl.Invalidate();
                    break;
                default:
                    this.pNativeControl.Invalidate();
                    break;
            }
        }

        private void SetOSUIElementStyle()
        {
            // Returns early while the native control is null. With a Context, the context's merged
            // style for this widget replaces the widget's own Style.
            if (pNativeControl == null)
                return;
            if (Context == null)
                pNativeControl.Style = Style;
            else
                pNativeControl.Style = this.Context.GetMergedStyle(this);
        }

        public void Refresh()
        {
            pNativeControl.ProjectElements(false);
        }

        public void SetElements(List<TabSection> tabSections)
        {
            // Refresh follows, so ProjectElements runs on the sections just set.
            pNativeControl.SetElements(tabSections);

            this.Refresh();
        }

        [Category("(Main)")]
        public int VisibleTabs
        {
            get => pVisibleTabs;
            // These setters notify even when the value is unchanged; the default case of
            // LocalPropertyChanged then invalidates the native control.
            set
            {
                pVisibleTabs = value;
                this.NotifyPropertyChanged("VisibleTabs");
            }
        }

        [Category("(Main)")]
        public int SelectorBarHeight
        {
            get => this.pSelectorBarHeight;
            set
            {
                this.pSelectorBarHeight = value;
                this.NotifyPropertyChanged("SelectorBarHeight");
            }
        }

        [Category("(Main)")]
        [DefaultValue(enumTabSelectorBarLocation.Bottom)]
        public enumTabSelectorBarLocation SelectorBarLocation
        {
            get => this.pSelectorBarLocation;
            set
            {
                this.pSelectorBarLocation = value;
                this.NotifyPropertyChanged("SelectorBarLocation");
            }
        }


        #endregion

        #region PublicMetodos

        public override void DisableInteraction()
        {
        }

        #endregion


        private async Task Animate(int animatorIndex)
        {
            // direction is +1 or -1 toward the selected tab's X, or 0 when the indicator is
            // already there, which skips the loop. stepRange is a thirtieth of the starting
            // distance: from 0 to 300 it is 10, so each 10 ms tick moves 10. Below a distance of
            // 30 it is raised to 1 per tick.
            int direction = 0;

            if (pNativeControl.SelectedTab.X > pNativeControl.SelectorIndicatorX)
                direction = 1;

            if (pNativeControl.SelectedTab.X < pNativeControl.SelectorIndicatorX)
                direction = -1;


            var stepRange = (Math.Abs(pNativeControl.SelectedTab.X - pNativeControl.SelectorIndicatorX) / 30f);

            if (direction != 0)
                while (true)
                {

                    // Checked before each step, so an animation superseded by a newer selection
                    // stops.
                    if (animatorIndex != pCurrentAnimator)
                        break;

                    this.ParentView.RunOnUIThread(() =>
                    {
                        // When the remaining distance is no more than a step, the indicator moves
                        // by that remainder instead of a full step.
                        if (Math.Abs(pNativeControl.SelectedTab.X - pNativeControl.SelectorIndicatorX) > Math.Max(stepRange, 1))
                        {
                            pNativeControl.SelectorIndicatorX += (int)(direction * Math.Max(stepRange, 1));
                        }
                        else
                        {
                            pNativeControl.SelectorIndicatorX += (int)(direction * Math.Abs(pNativeControl.SelectedTab.X - pNativeControl.SelectorIndicatorX));
                        }
                    });



                    await Task.Delay(10);

                    if (pNativeControl.SelectedTab.X == pNativeControl.SelectorIndicatorX)
                        break;

                }
        }
    }
}
