/*
 * Shows a vertical stack of IdeaRepeaterItem controls, one per idea, and scrolls them by shifting
 * each child's Top instead of using scroll bars. Setting Ideas disposes the old children, lays out
 * the new ones with a DPI-scaled gap, and records the total ContentHeight. ScrollUp and ScrollDown
 * move the target CurrentScrollTop by half the visible height, clamped to the content. Move then
 * brings the applied RealScrollTop up to that target, either at once or one pixel per timer tick.
 * A click on any item is raised again as this control's IdeaClicked.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Collections.Generic;
using ELLEDEX.MYdea.UI.Domain;

namespace ELLEDEX.MYdea.UI.Controls
{
    public partial class IdeaRepeater : UserControl
    {
        /// <summary>
        /// Drives the animated path: it ticks every 5 ms and turns itself off once the applied
        /// scroll position equals the target.
        /// </summary>
        readonly Timer scrollTimer = new Timer();

        public IdeaRepeater()
        {
            Factor = new SizeF(1, 1);
            InitializeComponent();

            Container = this;
            AnimatedScroll = false;

            scrollTimer.Interval = 5;
            scrollTimer.Tick += ScrollTimerTick;
        }

        private int ContentHeight { get; set; }
        private int CurrentScrollTop { get; set; }
        /// <summary>
        /// The scroll offset already applied to the children's Top values; Move and the timer shift
        /// the children by the difference between this and CurrentScrollTop.
        /// </summary>
        private int RealScrollTop { get; set; }
        private bool AnimatedScroll { get; set; }
        private Control Container { get; set; }

        public IList<IdeaInformation> Ideas
        {
            set
            {
                ContentHeight = 0;
                CurrentScrollTop = 0;
                RealScrollTop = 0;
                var controls = new List<Control>();

                // The children are first copied to a list, because removing them while enumerating
                // Container.Controls would change the collection being walked.
                foreach (Control control in Container.Controls)
                {
                    controls.Add(control);
                }

                foreach (Control control in controls)
                {
                    Container.Controls.Remove(control);
                    control.Dispose();
                }

                var top = 0;

                foreach (var idea in value)
                {
                    var item = new IdeaRepeaterItem {Idea = idea, Top = top};
                    // Example: items 50 high, with SpaceBetweenItems 10 and Factor.Height 1.5,
                    // give a gap of 15, so the tops are 0, 65 and 130 and top ends at 195.
                    top += item.Height + (int)Math.Round(Factor.Height * SpaceBetweenItems);
                    item.IdeaClicked += (sender, args) => InvokeIdeaClicked(args);
                    Container.Controls.Add(item);
                }


                // The gap added after the last item is taken back, so the three items above give a
                // ContentHeight of 180.
                ContentHeight = top - (int)Math.Round(Factor.Height * SpaceBetweenItems);
            }
        }

        public int SpaceBetweenItems { get; set; }

        /// <summary>
        /// Set in ScaleControl. Until then it is 1 by 1, the factor at the design DPI.
        /// </summary>
        private SizeF Factor { get; set; }

        public event EventHandler<IdeaClickEventArgs> IdeaClicked;

        private void InvokeIdeaClicked(IdeaClickEventArgs e)
        {
            EventHandler<IdeaClickEventArgs> handler = IdeaClicked;
            if (handler != null) handler(this, e);
        }

        public Rectangle Rectangle
        {
            get { return new Rectangle(0, 0, Width, Height); }
        }

        protected override void ScaleControl(SizeF factor, BoundsSpecified specified)
        {
            Factor = factor;
            base.ScaleControl(factor, specified);
        }

        public bool HasItemsUp()
        {
            return CurrentScrollTop > 0;
        }

        public void ScrollUp()
        {
            if (HasItemsUp())
            {
                var heightDiff = Height / 2;
                var newScrollTop = CurrentScrollTop - heightDiff;
                newScrollTop = Math.Max(newScrollTop, 0);
                CurrentScrollTop = newScrollTop;

                Move();
            }
        }

        public bool HasItemsDown()
        {
            return CurrentScrollTop + Height < ContentHeight;
        }

        public void ScrollDown()
        {
            if (HasItemsDown())
            {
                var heightDiff = Height / 2;
                var newScrollTop = CurrentScrollTop + heightDiff;
                // Example: with Height 100 and ContentHeight 180, the first call from 0 goes to 50
                // and the next to min(100, 80) = 80, after which HasItemsDown is false.
                newScrollTop = Math.Min(newScrollTop, ContentHeight - Height);
                CurrentScrollTop = newScrollTop;

                Move();
            }
        }

        private void Move()
        {
            if (AnimatedScroll) scrollTimer.Enabled = true;
            else
            {
                var offset = CurrentScrollTop - RealScrollTop;

                foreach (Control control in Container.Controls)
                {
                    control.Top -= offset;
                }
                RealScrollTop += offset;
            }
            Invalidate();
        }

        void ScrollTimerTick(object sender, EventArgs e)
        {
            if (CurrentScrollTop != RealScrollTop)
            {
                var offset = 1;
                int direction;
                if (CurrentScrollTop > RealScrollTop) direction = offset;
                else direction = -1*offset;

                if (Math.Abs(direction) > Math.Abs(CurrentScrollTop - RealScrollTop))
                    direction = CurrentScrollTop - RealScrollTop;

                foreach (Control control in Container.Controls)
                {
                    control.Top -= direction;
                }
                RealScrollTop += direction;
            }
            else
            {
                scrollTimer.Enabled = false;
            }
        }
    }
}
