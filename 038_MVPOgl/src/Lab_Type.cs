/*
 * Declares the two label kinds, Grid and Section, as an enum.
 */
namespace MVP_Ogl
{
    public enum Lab_Type { Grid, Section } ;
}
