namespace ResCheckLicense
{
    /// <summary>
    /// Marks the assembly that holds the interface strings of CheckLicense: Resourcer opens the
    /// resources "ResCheckLicense.CheckLicense" (CheckLicense.resx) in the assembly of this type.
    /// </summary>
    public class ResourceCheckLicense
    {
    }
}
