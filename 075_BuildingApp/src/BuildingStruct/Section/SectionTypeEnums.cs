/*
 * Four enums, one reinforcement selector with seven layouts and one single-or-double stirrup type,
 * for concrete columns and for shear walls alike.
 */
namespace BuildingStruct.Section
{
  public enum ConcreteColumn_Reinforcements_Selector
  {
    CCRS_1,
    CCRS_2,
    CCRS_3,
    CCRS_4,
    CCRS_5,
    CCRS_6,
    CCRS_7
  }

  public enum ConcreteColumn_Stirrups_Type
  {
    Single,
    Double
  }

  public enum ShearWall_Reinforcements_Selector
  {
    SWRS_1,
    SWRS_2,
    SWRS_3,
    SWRS_4,
    SWRS_5,
    SWRS_6,
    SWRS_7
  }

  public enum ShearWall_Stirrups_Type
  {
    Single,
    Double
  }
}
