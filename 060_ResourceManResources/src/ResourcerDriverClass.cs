/*
 * Declares a public class whose only member is a private, parameterless method with an empty body.
 */
namespace ResourceMan.Resources
{
   public class ResourcerDriverClass
  {
      void cock()
      {
      }
   }
}
