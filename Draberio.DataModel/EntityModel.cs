/*
 * An empty DataModel subclass; new instances start new, active and clean.
 */
namespace Draberio.DataModel
{
    public class EntityModel : DataModel
    {

        public EntityModel()
        {
            
        }
    }
}
