using System;
using System.Windows.Controls.Primitives;
using System.Windows.Input;
using System.Windows.Threading;

namespace WandView
{
    /// <summary>
    /// Shows the wait cursor until disposed.
    /// </summary>
    public class WaitCursor : IDisposable
    {
        private readonly Cursor previous = Mouse.OverrideCursor;

        public WaitCursor() { Mouse.OverrideCursor = Cursors.Wait; }

        public void Dispose() { Mouse.OverrideCursor = previous; }
    }

    /// <summary>
    /// A RepeatButton that repeats its click while the pointer is over it, without pressing.
    /// </summary>
    public class MouseOverRepeatButton : RepeatButton
    {
        private readonly DispatcherTimer timer = new DispatcherTimer();

        public MouseOverRepeatButton()
        {
            timer.Tick += (s, e) => { timer.Interval = TimeSpan.FromMilliseconds(Interval); OnClick(); };
        }

        protected override void OnMouseEnter(MouseEventArgs e)
        {
            base.OnMouseEnter(e);
            timer.Interval = TimeSpan.FromMilliseconds(Delay);
            timer.Start();
        }

        protected override void OnMouseLeave(MouseEventArgs e)
        {
            base.OnMouseLeave(e);
            timer.Stop();
        }
    }
}
