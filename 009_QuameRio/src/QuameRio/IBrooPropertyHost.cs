namespace QuameRio {
    public interface IBrooPropertyHost  {
        string Name { get; }

        void Dirty();

        LoadContext LoadContext { get;}
    }
}
