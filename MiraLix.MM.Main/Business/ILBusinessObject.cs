/*
 * Subclass of mmBusinessObject that adds nothing beyond calling the base constructor.
 */
namespace MiraLix.MM.Main.Business
{
    public class ILBusinessObject : mmBusinessObject
    {
        public ILBusinessObject() :
            base()
        { }
    }
}
