namespace Jaltavan.Data
{
    /// <summary>
    /// One byte to write into the image file at its offset.
    /// </summary>
    public class ModifyDatastruct
    {
        public long offset;
        public byte value;

        public ModifyDatastruct(long offset, byte value)
        {
            this.offset = offset;
            this.value = value;
        }
    }
}
