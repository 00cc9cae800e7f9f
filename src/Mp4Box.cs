/*
 * Base for boxes that keep a size and type and write their own field bytes to an Mp4Stream.
 */
namespace TelreTro.Mp4
{
    public abstract class Mp4Box
    {
        protected Mp4Box(uint size, Mp4BoxType type)
        {
            this.Size = size;
            this.Type = type;
        }

        public uint Size
        {
            get;
            // Subclasses may change the size after construction, but Type cannot change.
            protected set;
        }

        public Mp4BoxType Type
        {
            get;
            private set;
        }

        public abstract void WriteFields(Mp4Stream stream);
    }
}
