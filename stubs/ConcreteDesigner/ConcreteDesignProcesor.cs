// Stand-in for the maker's ConcreteDesigner program, whose design runs are not shipped. Each run is
// given the path of an input XML written from a typed input DataSet; here nothing is designed and
// no output file is written, so every run answers that it did not succeed.
using ConcreteDesigner.BaseElements;
using ConcreteDesigner.ConcreteColumn;
using ConcreteDesigner.ShearWalls;
using ConcreteDesigner.StripFoundations;

namespace ConcreteDesigner
{
    public static class ConcreteDesignProcesor
    {
        public static RES_SHELL_WALL_PROCESS ProcessShearWallCollection(string inputXmlPath)
        {
            return RES_SHELL_WALL_PROCESS.RES_SHELL_WALL_PROCESS_ERROR_INTERNAL;
        }

        public static RES_SHELL_STRIP_PROCESS ProcessStripCollection(string inputXmlPath)
        {
            return RES_SHELL_STRIP_PROCESS.RES_SHELL_STRIP_PROCESS_ERROR_INTERNAL;
        }

        public static RES_SHELL_BASE_PROCESS ProcessBaseCollection(string inputXmlPath)
        {
            return RES_SHELL_BASE_PROCESS.RES_SHELL_BASE_PROCESS_ERROR_INTERNAL;
        }

        public static RES_SHELL_CC_PROCESS ProcessCC_Collection(string inputXmlPath)
        {
            return RES_SHELL_CC_PROCESS.RES_SHELL_CC_PROCESS_ERROR_INTERNAL;
        }
    }
}
