using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.Windows.Forms;

namespace SwgLauncher
{
    /* Panel that fades from its background image to a new one */
    public class ctlBackgroundPanel : Panel
    {
        private Timer m_Timer = new Timer();
        private Image m_NextImage;
        private int m_Elapsed;

        /* Length of a whole fade */
        public int TransitionMilli { get; set; }

        public ctlBackgroundPanel()
        {
            DoubleBuffered = true;
            m_Timer.Tick += m_Timer_Tick;
        }

        /* Time between two steps of a fade */
        public int Interval
        {
            get
            {
                return m_Timer.Interval;
            }
            set
            {
                m_Timer.Interval = value;
            }
        }

        public void SwitchBackground(Image bkg)
        {
            m_NextImage = bkg;
            m_Elapsed = 0;
            m_Timer.Start();
        }

        private void m_Timer_Tick(object sender, EventArgs e)
        {
            m_Elapsed += m_Timer.Interval;

            if (m_Elapsed >= TransitionMilli)
            {
                m_Timer.Stop();
                BackgroundImage = m_NextImage;
                m_NextImage = null;
            }

            Invalidate(true);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);

            if (m_NextImage != null)
            {
                /* The new image is drawn over the old one, more opaque at each step */
                ColorMatrix matrix = new ColorMatrix();
                matrix.Matrix33 = (float)m_Elapsed / TransitionMilli;

                using (ImageAttributes attributes = new ImageAttributes())
                {
                    attributes.SetColorMatrix(matrix);
                    e.Graphics.DrawImage(m_NextImage, ClientRectangle, 0, 0, m_NextImage.Width, m_NextImage.Height, GraphicsUnit.Pixel, attributes);
                }
            }
        }
    }
}
