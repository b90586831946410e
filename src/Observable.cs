/*
 * Gives the app's namespace a subclass of PropertyTools.Observable that adds no members.
 */
namespace JALDAVEL
{
    public class Observable : PropertyTools.Observable
    {
        public Observable()
        {
        }
    }
}
