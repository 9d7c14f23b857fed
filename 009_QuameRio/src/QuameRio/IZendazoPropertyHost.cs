/*
 * Property host contract: a name, a Dirty notification method, and its LoadContext.
 */
namespace QuameRio {
    public interface IZendazoPropertyHost  {
        string Name { get; }

        void Dirty();

        LoadContext LoadContext { get;}
    }
}
