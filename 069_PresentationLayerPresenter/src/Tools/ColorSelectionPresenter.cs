/*
 * Edits the composite beam colour held in the application's configuration while the colour dialog
 * is open. The colour read at construction is kept, so Cancel can write it back. Changes and
 * restores go straight into ConfigurationAdapter.ColorAdapter, and Dirty tells whether one
 * happened since the last cancel.
 */
using System;
using PassiveView.Tools;
using BasicOperations;
using SupervisingController.Tools;

namespace PresentationLayer.Presenter.Tools
{
    public class ColorSelectionPresenter : IColorSelectionPresenter
    {
        /// <summary>
        /// Configured colour at construction time; m_view_Canceled writes it back.
        /// </summary>
        private System.Drawing.Color _colorCompositeBeam;
        private IColorSelectionVco m_view;
        private bool m_dirty;

        public ColorSelectionPresenter(IColorSelectionVco view)
        {
            m_view = view;
            InitViewBindings();
            PushInitialColors();
        }
        private void PushInitialColors()
        {
            _colorCompositeBeam = ConfigurationAdapter.ColorAdapter.ColorCompositeBeam;
        }

        private void PopInitialColors()
        {
            ConfigurationAdapter.ColorAdapter.ColorCompositeBeam = _colorCompositeBeam;
        }

        private void InitViewBindings()
        {
            m_view.RestoreDefaults_Requested += new EventHandler(m_view_RestoreDefaults_Requested);
            m_view.Loaded += new EventHandler(m_view_Loaded);
            m_view.Canceled += new EventHandler(m_view_Canceled);
            m_view.ColorCompositeBeams_Changed += new EventHandler(m_view_ColorCompositeBeams_Changed);
        }

        /// <summary>
        /// Cancel returns to the colour saved at construction, even after RestoreDefaults, and
        /// clears the dirty flag.
        /// </summary>
        private void m_view_Canceled(object sender, EventArgs e)
        {
            PopInitialColors();
            m_dirty = false;
        }

        private void m_view_RestoreDefaults_Requested(object sender, EventArgs e)
        {
            m_dirty = true;
            ConfigurationAdapter.ColorAdapter.RestoreDefaults();
            Present();
        }

        /// <summary>
        /// The view supplies only RGB, and alpha is taken from the configured colour. Example:
        /// configured alpha 128 with a picked colour of (255, 0, 0) stores (128, 255, 0, 0).
        /// </summary>
        private void m_view_ColorCompositeBeams_Changed(object sender, EventArgs e)
        {
            m_dirty = true;
            System.Drawing.Color couleur = m_view.ColorCompositeBeams;
            int alpha = ConfigurationAdapter.ColorAdapter.ColorCompositeBeam.A; 
            System.Drawing.Color couleurFinal = System.Drawing.Color.FromArgb(alpha,couleur.R,couleur.G,couleur.B);
            ConfigurationAdapter.ColorAdapter.ColorCompositeBeam = couleurFinal;
        }

        private void m_view_Loaded(object sender, EventArgs e)
        {
            Present();
        }

        private void Present()
        {
            // color
            System.Drawing.Color couleurCompositeBeams = ConfigurationAdapter.ColorAdapter.ColorCompositeBeam;
            // Color.FromArgb with three components gives alpha 255, so the view always gets an
            // opaque colour; alpha lives only in the configuration.
            m_view.ColorCompositeBeams = System.Drawing.Color.FromArgb(couleurCompositeBeams.R,couleurCompositeBeams.G,couleurCompositeBeams.B);
        }

        #region IColorSelectionPresenter Members

        public PassiveView.Tools.IColorSelectionVco View
        {
            get { return m_view; }
        }

        public bool Dirty
        {
            get { return m_dirty; }
        }

        #endregion
    }
}
