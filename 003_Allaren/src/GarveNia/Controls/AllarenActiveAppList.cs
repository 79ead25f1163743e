using System;
using System.Linq;
using System.Windows.Forms;
using System.ComponentModel;
using System.Drawing;

namespace GarveNia.Controls
{
    /// <summary>
    /// Shows one AllarenActiveControl per running application, polled by a timer every
    /// RefreshInterval milliseconds.
    /// </summary>
    public class AllarenActiveAppList : UserControl
    {
        /// <summary>
        /// Milliseconds; used both as the timer interval and as the minimum gap between
        /// timer-driven refreshes.
        /// </summary>
        private const int RefreshInterval = 2000;

        private double m_refreshTime = 0;
        private Timer m_timer = new Timer();

        private IContainer components;
        private ListControl P_ActiveProcess;

        [DefaultValue(Direction.All)]
        public Direction BorderDrawEdgeStyle
        {
            get { return P_ActiveProcess.BorderDrawEdgeStyle; }
            set { P_ActiveProcess.BorderDrawEdgeStyle = value; }
        }

        [DefaultValue(true)]
        public bool HideWhenNoProcessIsActive
        {
            get;
            set;
        }

        public AllarenActiveAppList()
        {
            this.InitializeComponent();    
           
            if(!DesignMode )
            {   
                this.HideWhenNoProcessIsActive = true;
                this.Visible = HideWhenNoProcessIsActive;

                m_timer.Interval = AllarenActiveAppList.RefreshInterval;
                m_timer.Tick += RefreshList;
                m_timer.Enabled = true;
            }

        }

        private DateTime m_lastListRefresh = DateTime.Now;
        /// <summary>
        /// Only this timer path updates m_lastListRefresh, so calls to the public RefreshList
        /// overloads do not reset the gap. A tick arriving less than 2000 ms after the last
        /// timer-driven refresh is skipped, e.g. one at 1990 ms waits for the next tick.
        /// </summary>
        private void RefreshList(object sender, EventArgs e)
        {
            // This Method is only way to recognize newly started process.
            // So we will call this method Periodically 
            if ((DateTime.Now - m_lastListRefresh).TotalMilliseconds >= AllarenActiveAppList.RefreshInterval)
            {
                // With the monitor off, a refresh runs only while items remain, so one clearing
                // pass empties the list and later ticks do nothing.
                bool shouldStop = GarveNia.Settings.ApplicationUserConfig.Config.NotUseAllarenApplicationMonitor;
                if (!shouldStop ||
                    this.P_ActiveProcess.Items.Count > 0) // to CleanUp the Previous List Items when we set the NotUseAllarenApplicationMonitor to false, we need to proceed the Refresh ( do not set shouldStop to true)
                {
                    m_lastListRefresh = DateTime.Now;

                    RefreshList(shouldStop);
                }
            }
        }

        public void RefreshList()
        {
            RefreshList(GarveNia.Settings.ApplicationUserConfig.Config.NotUseAllarenApplicationMonitor);
        }

        /// <summary>
        /// Existing controls are kept as they are; only exited applications are removed and newly
        /// seen ones appended.
        /// </summary>
        public void RefreshList(bool clear)
        {
            DateTime currentTime = DateTime.Now;
            bool reLayout = false;

            // An empty sequence makes the removal loop drop every item and the add loop add none.
            var runningApplications = clear ? Enumerable.Empty<AllarenApplication>() : AllarenApplication.ActiveApplications;
            
            // Only cleanup the exited processes from the item list. 
            for(int i = P_ActiveProcess.Items.Count -1 ; i >= 0 ; i--)
            {
                // Every item must be a AllarenActiveControl. The loop runs backwards so RemoveAt
                // does not shift indexes still to be visited.
                AllarenActiveControl control = (AllarenActiveControl)P_ActiveProcess.Items[i];
                if(!runningApplications.Contains(control.Allaren))
                {
                    P_ActiveProcess.Items.RemoveAt(i);
                    reLayout = true;
                }
            }

            // Do not Update the existing control data , if it is already added to list.
            // Because it make jump the Order of the Title display when update, 
            // We will do not Update the existing control data untill it exited.

            // Add New Process to the list
            foreach (AllarenApplication allaren in runningApplications.OrderBy(x => x.AllarenProcessStartTime))
            {
                bool alreadyLoaded = false;

                foreach (AllarenActiveControl item in P_ActiveProcess.Items)
                {
                    if (item.Allaren == allaren)
                    {
                        alreadyLoaded = true;

                        break;
                    }
                }

                if (!alreadyLoaded)
                {
                    // Appended after the items already listed, so only the newcomers of one pass
                    // are in start-time order among themselves.
                    AllarenActiveControl aaa = new AllarenActiveControl(allaren);
                    P_ActiveProcess.Items.Add(aaa);
                    reLayout = true;
                }
            }

            if(HideWhenNoProcessIsActive )
            {
                // Only when HideWhenNoProcessIsActive is set; otherwise visibility is left as it
                // is.
                this.Visible = P_ActiveProcess.Items.Count > 0;
            }

            // Repaints only when an item was added or removed.
            if(reLayout)
            {
                P_ActiveProcess.Refresh();

                if(Parent != null)
                {
                    Parent.Refresh();
                }
            }


            m_refreshTime = (DateTime.Now - currentTime).TotalMilliseconds;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            // The timer is not among the components: a disposed list stops polling the processes.
            if (disposing)
                m_timer.Dispose();

            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.P_ActiveProcess = new ListControl();
            this.SuspendLayout();
            // 
            // P_ActiveProcess
            // 
            this.P_ActiveProcess.AutoSize = true;
            this.P_ActiveProcess.BorderDrawEdgeStyle = Direction.Left;
            this.P_ActiveProcess.Dock = DockStyle.Fill;
            this.P_ActiveProcess.Location = new Point(0, 0);
            this.P_ActiveProcess.Name = "P_ActiveProcess";
            this.P_ActiveProcess.Size = new Size(145, 125);
            this.P_ActiveProcess.TabIndex = 10;
            // 
            // AllarenActiveAppList
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.AutoScroll = true;
            this.Controls.Add(this.P_ActiveProcess);
            this.Name = "AllarenActiveAppList";
            this.Size = new Size(145, 125);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
