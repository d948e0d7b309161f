using System.Drawing;
using System.Windows.Forms;
using Global_Classes;

namespace EC4_Beam_UI.Views.FileOpenDialog
{
    /// <summary>
    /// The preview beside the job open dialog: the project data of the selected file and, for each
    /// of its beams, its name and a sketch of the beam (segment joints and supports), all beams to
    /// the scale of the longest one.
    /// </summary>
    public class PreviewPanelData : UserControl
    {
        private const int SKETCH_WIDTH = 200;
        private const int SKETCH_HEIGHT = 24;
        private Label m_label;
        private ListBox m_beams;
        private PictureBox m_sketch;

        public PreviewPanelData()
        {
            m_label = new Label();
            m_label.Dock = DockStyle.Top;
            m_label.Height = 72;
            m_sketch = new PictureBox();
            m_sketch.Dock = DockStyle.Bottom;
            m_sketch.Height = SKETCH_HEIGHT + 8;
            m_beams = new ListBox();
            m_beams.Dock = DockStyle.Fill;
            m_beams.DisplayMember = "Name";
            m_beams.SelectedIndexChanged += delegate
            {
                Record record = m_beams.SelectedItem as Record;
                m_sketch.Image = record == null ? null : (Image)record.Pic;
            };
            Controls.Add(m_beams);
            Controls.Add(m_sketch);
            Controls.Add(m_label);
        }

        public void SetLabelText(OpenDocumentPreviewInfo info)
        {
            m_label.Text = info.ProjectName + "\n" + info.Project_Description + "\n" + info.Engineer_Name + "\n" + info.Date;
            m_beams.Items.Clear();
            m_sketch.Image = null;
            if (info.BeamNames == null)
            {
                return;
            }
            for (int i = 0; i < info.BeamNames.Length; i++)
            {
                m_beams.Items.Add(new Record(info.BeamNames[i], pSketch(info.SegmentLengths[i], info.Supports[i], info.LongestBeamLength)));
            }
            if (m_beams.Items.Count > 0)
            {
                m_beams.SelectedIndex = 0;
            }
        }

        /// <summary>
        /// The beam as a line from its start, a tick at each segment end and a triangle at each
        /// support position.
        /// </summary>
        private static Bitmap pSketch(float[] segmentLengths, float[] supports, float longestLength)
        {
            Bitmap sketch = new Bitmap(SKETCH_WIDTH + 8, SKETCH_HEIGHT);
            float scale = longestLength > 0 ? SKETCH_WIDTH / longestLength : 0;
            using (Graphics g = Graphics.FromImage(sketch))
            {
                int y = SKETCH_HEIGHT / 3;
                float x = 4;
                g.DrawLine(Pens.Black, x, y - 4, x, y + 4);
                foreach (float length in segmentLengths)
                {
                    g.DrawLine(Pens.Black, x, y, x + length * scale, y);
                    x += length * scale;
                    g.DrawLine(Pens.Black, x, y - 4, x, y + 4);
                }
                foreach (float position in supports)
                {
                    float px = 4 + position * scale;
                    g.FillPolygon(Brushes.Gray, new PointF[] { new PointF(px, y), new PointF(px - 5, y + 8), new PointF(px + 5, y + 8) });
                }
            }
            return sketch;
        }
    }
}
