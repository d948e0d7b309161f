/*
 * Declares an empty class with no fields, methods or behaviour of its own.
 */
namespace MergeReplace.TestingSetTableAdapters
{
    public class TestingSet
    {
    }
}
