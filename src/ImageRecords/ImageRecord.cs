/*
 * Holds one image's path, file size, group number, a flag, a list of two-dimensional byte arrays,
 * a loaded Image and a hash string. Every property reads or writes its field directly, with no
 * validation.
 */
using System;
using System.Collections.Generic;
using System.Drawing;


namespace ImageRecords
{
    /// <summary>
    /// [Serializable] covers every field, so the Image and the byte arrays are serialized along
    /// with the scalar values.
    /// </summary>
    [Serializable]
    public class ImageRecord
    {
        private int group;
        private string path;
        private long fileSize;
        private List<byte[,]> grayScales;
        private bool rowCheck;
        private Image image;

        private string hash;

        /// <summary>
        /// Group and RowCheck get the values they would already hold by default; the path, list,
        /// image and hash stay null and the size stays zero.
        /// </summary>
        public ImageRecord()
        {
            group = 0;
            rowCheck = false;
        }

        public int Grp
        {
            get
            {
                return group;
            }
            set
            {
                group = value;
            }
        }

        public string Path
        {
            get
            {
                return path;
            }
            set
            {
                path = value;
            }
        }

        public long fSize
        {
            get
            {
                return fileSize;
            }
            set
            {
                fileSize = value;
            }
        }

        public List<byte[,]> gScales
        {
            get
            {
                return grayScales;
            }
            set
            {
                grayScales = value;
            }
        }

        public bool RowCheck
        {
            get
            {
                return rowCheck;
            }
            set
            {
                rowCheck = value;
            }
        }

        public Image Img
        {
            get
            {
                return image;
            }
            set
            {
                image = value;
            }
        }

		public string Hash
		{
			get
			{
				return hash;
			}
			set
			{
                hash = value;
			}
		}
    }
}
