/*
 * Declares an empty class with no members, so it adds no behaviour.
 */
namespace Business.Concrete
{
    public class BaglantiliUrunlerManager
    {
    }
}
