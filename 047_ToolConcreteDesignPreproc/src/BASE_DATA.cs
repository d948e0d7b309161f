/*
 * Holds the footing dimensions and section shape that BaseDesignPreproc.CheckBase reads; the
 * caller sets each public field directly before the check runs.
 */
namespace Tool_ConcreteDesign_Preproc
{
    public enum BASE_SECTION
    {
        SECTION_ORTHO,
        SECTION_PYRAMID
    }


    public class BASE_DATA
    {
        public double ly;
        public double lz;
        public double lyc;
        public double lzc;
        public double ky1;
        public double ky2;
        public double kz1;
        public double kz2;

        public double h;
        public double H;
        public double hf;

        public BASE_SECTION section_type;
    }
}
