/*
 * Empty abstract base for operation objects; it holds no state.
 */
namespace EC4_Column.Operation_Objects
{
    public abstract class OperationBase
    {
        public OperationBase()
        {
        }
    }
}
