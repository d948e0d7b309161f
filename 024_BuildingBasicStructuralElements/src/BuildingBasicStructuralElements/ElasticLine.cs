using BuildingGeometry;
using System;
using System.Drawing;

namespace BuildingBasicStructuralElements 
{
    /// <summary>
    /// Linea elastica entre dos nudos
    /// </summary>
    [Serializable]
    public class ElasticLine : Line
    {
        /// <summary>
        /// Drawing colour for this line; carries no structural meaning in the shown code.
        /// </summary>
        public Color Color;
    }
}
