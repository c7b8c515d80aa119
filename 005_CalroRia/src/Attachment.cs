/*
 * Holds one attachment's index, file name and size; each property setter skips the assignment when
 * the value is unchanged.
 */
namespace CalroRia
{
    public class Attachment
    {
        private int index;
        private string filename = "";
        private long size;


        public int Index
        {
            get
            {
                return index;
            }
            set
            {
                if (index == value)
                {
                    return;
                }

                index = value; 
            }
        }

        public string Filename
        {
            get
            {
                return filename;
            }
            set
            {
                if (filename == value)
                {
                    return;
                }

                // Only this setter trims, so a name passed to the constructor keeps its
                // surrounding spaces. A null value throws here unless the field is already null.
                filename = value.Trim(); 
            }
        }       
 
        public long Size
        {
            get
            { 
                return size;
            }
            set
            { 
                if (size == value)
                {
                    return;
                }

                size = value;
            }
        }

        public Attachment(int index, string filename, long size)
        {
            this.index = index;
            this.filename = filename;
            this.size = size;
        }
    }
}
