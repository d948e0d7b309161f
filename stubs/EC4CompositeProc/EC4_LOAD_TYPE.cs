// Stand-in for the maker's EC4CompositeProc program: the load type of a loading case of its output,
// the members the building program's report names (self-weight, the construction load Qser, live,
// snow, wind, temperature, earthquake and other direct loads, the composite and the slab
// reinforcement cases).
namespace EC4CompositeProc
{
    public enum EC4_LOAD_TYPE
    {
        SELFWEIGHT,
        CONSTRUCTION,
        LIVE,
        SNOW,
        WIND,
        TEMPERATURE,
        EARTHQUAKE,
        OTHER_DIRECT,
        COMPOSITE,
        SLABREINF
    }
}
