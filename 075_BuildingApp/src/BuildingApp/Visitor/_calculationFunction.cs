using BuildingKernel;

namespace BuildingApp
{
  /// <summary>
  /// A calculation function that receives any model component and perform 
  /// any arbitrary calculation against it.
  /// </summary>
  public delegate double _calculationFunction(ModelComponent mc);
}
