/*
 * Counts a run of consecutive clicks that each fall within the system double-click distance and
 * time of the click before them. One shared instance is returned by z0ldk. Each z0zfk(x, y[,
 * time]) call records a click and returns the run's length, and a click too far away or too late
 * starts a new run of one. z0zfk() empties the run and z0kdk reports its length.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace zzz
{
		[ComVisible(false)]
		[EditorBrowsable(EditorBrowsableState.Never)]
        public class z0ZzZzjmh
        {
			public void z0zfk()
                {
					this.clicks.Clear(); 
                }

			private static readonly z0ZzZzjmh instance = new z0ZzZzjmh();

			public static z0ZzZzjmh z0ldk()
                {
					return instance; 
                }

			public int z0zfk(int p0, int p1)
                {
					return this.z0zfk(p0, p1, Environment.TickCount); 
                }

			private readonly List<ClickInfo> clicks = new List<ClickInfo>();

			public int z0kdk()
                {
					return this.clicks.Count; 
                }

            public int z0zfk(int p0, int p1, int p2)
            {
				ClickInfo click = new ClickInfo();
				click.X = p0;
				click.Y = p1;
				click.Time = p2;
				if (this.clicks.Count == 0)
				{
					this.clicks.Add(click);
					return this.clicks.Count;
				}
                ClickInfo lastClick = this.clicks[this.clicks.Count - 1];
                Size size = SystemInformation.DoubleClickSize;
                // Compared with the last click only, so a run keeps growing while each click is
                // near its predecessor. With a 4x4 size and 500 ms: (10,10,1000) gives 1,
                // (12,11,1300) gives 2, and (30,10,1500) gives 1.
                if (Math.Abs(click.X - lastClick.X) <= size.Width
                    && Math.Abs(click.Y - lastClick.Y) <= size.Height
                    && Math.Abs(click.Time - lastClick.Time) <= SystemInformation.DoubleClickTime)
                {
                    this.clicks.Add(click);
                    return this.clicks.Count;
                }
				this.clicks.Clear();
				this.clicks.Add(click);
				return this.clicks.Count;
            }
				private class ClickInfo
				{
					public int Time = 0;
					public int X = 0;
					public int Y = 0;
				}
        }
		
}
