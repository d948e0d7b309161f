/*
 * Records how each block of a view is shown. Seven fixed blocks are held in fields, and every one
 * of them starts as Show. Any number of extra blocks are kept by name in a dictionary. Callers
 * read or change the fixed blocks through properties and the named ones through the Block indexer.
 * The Blocks property exposes that same dictionary.
 */
using System;
using System.Collections.Specialized;
using System.Runtime.CompilerServices;
using Microsoft.VisualBasic.CompilerServices;

namespace PriveVex.UIToolkit.UICommon
{
	/// <summary>
	/// Summary description for OptionsView.
	/// </summary>
	public class OptionsView
	{
		private BlockOptions m_header;
        private BlockOptions m_actionBar;
        private BlockOptions m_queryViewer;
		private BlockOptions m_body;
        private BlockOptions m_clientArea;
        private BlockOptions m_commmands;
		private BlockOptions m_footer;

        /// <summary>
        /// Holds the named blocks set through the indexer. It starts empty, so only names that were
        /// explicitly assigned are present.
        /// </summary>
        private HybridDictionary m_block; 

        public OptionsView()
        {
            m_header     = BlockOptions.Show;
            m_actionBar  = BlockOptions.Show;
            m_queryViewer= BlockOptions.Show;
			m_body       = BlockOptions.Show;
            m_clientArea = BlockOptions.Show;
            m_commmands  = BlockOptions.Show;
			m_footer     = BlockOptions.Show;

            m_block = new HybridDictionary();

        }		
		public BlockOptions Header
		{
			get
			{
				return m_header;
			}
			set
			{
				m_header = value;
			}

		}

		public BlockOptions ActionBar
		{
			get
			{
				return m_actionBar;
			}
			set
			{
				m_actionBar = value;
			}

		}
		public BlockOptions QueryViewer
		{
			get
			{
				return m_queryViewer;
			}
			set
			{
				m_queryViewer = value;
			}

		}
		public BlockOptions Body
		{
			get
			{
				return m_body;
			}
			set
			{
				m_body = value;
			}
		}
		public BlockOptions ClientArea
		{
			get
			{
				return m_clientArea;
			}
			set
			{
				m_clientArea = value;
			}
		}
		public BlockOptions Commands
		{
			get
			{
				return m_commmands;
			}
			set
			{
				m_commmands = value;
			}
		}
        public BlockOptions Footer
		{
			get
			{
				return m_footer;
			}
			set
			{
				m_footer = value;
			}
		}
        /// <summary>
        /// The getter passes the stored value through Conversions.ToInteger. A name that was never
        /// set gives a null lookup, which converts to 0 and comes back as the BlockOptions value
        /// whose number is 0. The setter adds a new name or overwrites an existing one, so
        /// assigning a name twice keeps the last value.
        /// </summary>
        [IndexerName("Block")]
        public BlockOptions this[string name]
        {
            get
            {
                return (BlockOptions) Conversions.ToInteger(m_block[name]);
            }
            set
            {
                if (!m_block.Contains(name))
                    m_block.Add(name, value);
                else
                    m_block[name] = value;
            }
        }

        /// <summary>
        /// Returns the dictionary itself, so changes made through it are seen by the indexer and
        /// the reverse.
        /// </summary>
        public HybridDictionary Blocks
        {
            get {return m_block;}
        }
	}
}
