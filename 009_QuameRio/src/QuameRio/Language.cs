namespace QuameRio
{
    public class Language
    {
        public string KeyName { get; set; }
        public string DisplayName { get; set; }
        public string DisplayNativeName { get; set; }
        public bool Beta { get; set; }

        public override string ToString()
        {
            return KeyName;
        }
    }
}
