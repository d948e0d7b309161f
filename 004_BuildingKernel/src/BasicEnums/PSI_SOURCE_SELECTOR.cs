/*
 * Lists twelve sources a PSI value is chosen from: lettered categories A to G, roof, two snow
 * cases, wind and temperature.
 */
namespace BasicEnums
{
    /// <summary>
    /// PSI source selector
    /// </summary>
    public enum PSI_SOURCE_SELECTOR
    {
        A = 0,
        B = 1,
        C = 2,
        D = 3,
        E = 4,
        F = 5,
        G = 6,
        Roof = 7,
        Snow_Above_1000 = 8,
        Snow_Below_1000 = 9,
        Wind = 10,
        Temperature = 11,
    }
}
