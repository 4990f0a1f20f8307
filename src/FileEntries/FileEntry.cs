/*
 * Holds a timestamp, a file name and a path for one file. Each property reads or writes its
 * backing field with no checks, so null strings pass through.
 */
using System;


namespace FileEntries
{
    public class FileEntry
    {
        private DateTime dateTime;
        private string fileName;
        private string path;

        /// <summary>
        /// The field is never initialized, so it reads as DateTime.MinValue until a value is
        /// assigned.
        /// </summary>
        public DateTime DateTime
        {
            get
            {
                return dateTime;
            }
            set
            {
                dateTime = value;
            }
        }

        public string FileName
        {
            get
            {
                return fileName;
            }
            set
            {
                fileName = value;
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
    }

}
