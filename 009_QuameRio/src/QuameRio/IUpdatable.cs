/*
 * Contract for a named object whose Update call returns a bool result.
 */
namespace QuameRio {
    public interface IUpdatable
    {
        bool Update ();
        string Name { get; }
    }
}
