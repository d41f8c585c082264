/*
 * Keeps the song list of a player database folder and writes it back. LoadFrom reads song numbers
 * from 01TREE03.dat and the tags of each matching .oma file into Song items with status 1. Callers
 * then add, edit and mark songs. Transfer converts added MP3s, rewrites edited tags, deletes
 * marked files, and rebuilds 01TREE03.dat, 03GINF03.dat and 04CNTINF.DAT from sorted views of the
 * list. SongList routes its changes through CollectionBase's IList, so its hooks set each song's
 * status picture and raise ListChanged for data binding.
 */
using System;
using System.Data;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Drawing;
using System.Text;
using System.ComponentModel;
using MP3;

namespace SonyDB
{
    /// <summary>
    /// index is the number of songs converted so far and maxindex the number of added songs in the
    /// current transfer.
    /// </summary>
    public delegate void FileTransferEventHandler(int index, int maxindex);
    public class Song
    {
        public string FileName;
        public int SongIndex;
        public string Title { get; set; }
        public string Album { get; set; }
        public string Artist { get; set; }

        /// <summary>
        /// Taken from SongList.StatusBitmap by Status whenever the song is inserted or set in a
        /// SongList.
        /// </summary>
        public Bitmap Picture { get; set; }

        /* song status
        0 - added
        1 - loaded
        2 - modify
        3 - delete
         * */
        public int Status;

        /// <summary>
        /// Four hex digits, e.g. SongIndex 26 gives "001A"; larger values get more digits.
        /// </summary>
        public string SongIndexHex
        {
            get { return SongIndex.ToString("X4"); }
        }
    }

    [Serializable]
    public class SongList : CollectionBase, IBindingList
    {
        #region Class members
        private TreeXXDAT TREE0103;
        private GINFXXDAT GINF0303;

        /// <summary>
        /// Refers to this list itself, so Add, RemoveAt and index sets go through CollectionBase's
        /// IList and fire the On...Complete hooks below.
        /// </summary>
        protected IList _Songs;

        private ListChangedEventHandler onListChanged;

        /// <summary>
        /// One shared Reset event with index -1, raised after every Clear.
        /// </summary>
        readonly ListChangedEventArgs resetEvent =
           new ListChangedEventArgs(ListChangedType.Reset, -1);

        private FileTransferEventHandler onFileTransfer;


        /// <summary>
        /// Four pictures indexed by Status 0..3; a status outside that range throws when the song
        /// is inserted or set.
        /// </summary>
        Bitmap[] _StatusPicture;


        #endregion


        #region Constructor
        public SongList()
        {
            _Songs = this;
            _StatusPicture = new Bitmap[4];
        }
        #endregion


        #region Class properties

        /// <summary>
        /// Replacing the array does not repaint songs already in the list; each one changes on its
        /// next insert or set.
        /// </summary>
        public Bitmap[] StatusBitmap
        {
            get
            {
                return _StatusPicture;
            }
            set
            {
                _StatusPicture = value;
            }
        }

        public event FileTransferEventHandler FileTransfer
        {
            add { onFileTransfer += value; }
            remove { onFileTransfer -= value; }
        }

        /// <summary>
        /// Highest SongIndex in the list; 0 when the list is empty.
        /// </summary>
        public int MaxIndex
        {
            get
            {
                int maxInd = 0;
                for (int i = 0; i < _Songs.Count; i++)
                    if (maxInd < this[i].SongIndex)
                        maxInd = this[i].SongIndex;

                return maxInd;
            }
        }

        #endregion

        #region Class methods

        public void Add(Song Value)
        {
            _Songs.Add(Value);
        }

        /// <summary>
        /// Only a song at 3 goes back to 1; writing it back through the list refreshes its picture
        /// and raises ItemChanged.
        /// </summary>
        public void UnMarkDelete(int Index)
        {
            if (this[Index].Status == 3)
            {
                Song sg = this[Index];
                sg.Status = 1;
                _Songs[Index] = sg;
            }
        }

        /// <summary>
        /// A song still at 0 has not been written to the player yet, so it is removed at once; any
        /// other song is marked 3 and stays until Transfer deletes its file.
        /// </summary>
        public void MarkDelete(int Index)
        {
            if (this[Index].Status == 0)
                _Songs.RemoveAt(Index);
            else
            {
                Song sg = this[Index];
                sg.Status = 3;
                _Songs[Index] = sg;
            }
        }

        /// <summary>
        /// Distinct non-null album names, compared case-sensitively and then sorted with the
        /// default comparer; songs marked for deletion count too.
        /// </summary>
        public List<string> GetAlbumList()
        {
            List<String> albums = new List<string>();
            String album;
            bool found = false;

            for (int i = 0; i < _Songs.Count; i++)
            {
                album = this[i].Album;
                found = false;

                for (int j = 0; j < albums.Count; j++)
                {
                    if (album == albums[j])
                    {
                        found = true;
                        break;
                    }
                }

                if (found == false && album != null) albums.Add(album);
            }
            albums.Sort();

            return albums;
        }

        /// <summary>
        /// Returns a copy selection-sorted by SongIndex ascending; the list itself keeps its order.
        /// </summary>
        public List<Song> GetFileOrderList()
        {
            List<Song> sgl = new List<Song>();

            int maxI = _Songs.Count;
            int idx = 0;
            Song sg;

            for (int i = 0; i < maxI; i++)
                sgl.Add(this[i]);

            for (int i = 0; i < maxI; i++)
            {
                idx = i;
                for (int j = i; j < maxI; j++)
                {
                    if (sgl[j].SongIndex < sgl[idx].SongIndex)
                        idx = j;
                }
                if (idx != i)
                {
                    sg = sgl[idx];
                    sgl[idx] = sgl[i];
                    sgl[i] = sg;
                }
            }

            return sgl;
        }

        /// <summary>
        /// Sorts the same way, then fills each missing number from 1 up with an empty Song that
        /// holds only SongIndex; indexes 1, 2, 5 give 1, 2, new 3, new 4, 5.
        /// </summary>
        public List<Song> GetFileOrderListWithGaps()
        {
            List<Song> sgl = new List<Song>();
            List<Song> sgsrt = new List<Song>();

            int maxI = _Songs.Count;
            int idx = 0;
            Song sg;

            for (int i = 0; i < maxI; i++)
                sgsrt.Add(this[i]);

            for (int i = 0; i < maxI; i++)
            {
                idx = i;
                for (int j = i; j < maxI; j++)
                {
                    if (sgsrt[j].SongIndex < sgsrt[idx].SongIndex)
                        idx = j;
                }
                if (idx != i)
                {
                    sg = sgsrt[idx];
                    sgsrt[idx] = sgsrt[i];
                    sgsrt[i] = sg;
                }
            }

            int y = 0;
            int x = 0;

            // x counts 1, 2, 3… while y moves only on an exact match, so the indexes must be
            // distinct and at least 1 for the walk to reach the end.
            while (y < sgsrt.Count)
            {
                x++;
                if (sgsrt[y].SongIndex != x)
                {
                    sg = new Song();
                    sg.SongIndex = x;
                    sgl.Add(sg);
                }
                else
                {
                    sgl.Add(sgsrt[y]);
                    y++;
                }
            }

            return sgl;
        }

        /// <summary>
        /// The first pass selection-sorts by album, ignoring case, with null before any name; the
        /// second pass sorts titles, ignoring case, within each album.
        /// </summary>
        public List<Song> GetAlbumOrderList()
        {
            List<Song> sgl = new List<Song>();
            int maxI = _Songs.Count;
            Song sg;
            int stcmp;
            int stcmp2;
            int idx = 0;

            for (int i = 0; i < maxI; i++)
                sgl.Add(this[i]);

            for (int i = 0; i < maxI; i++)
            {
                idx = i;
                for (int j = i; j < maxI; j++)
                {
                    stcmp = String.Compare(sgl[idx].Album, sgl[j].Album, true);
                    if (stcmp > 0) idx = j;
                }
                if (idx != i)
                {
                    sg = sgl[idx];
                    sgl[idx] = sgl[i];
                    sgl[i] = sg;
                }

            }
            //--------------------------------------------------
            for (int i = 0; i < maxI; i++)
            {
                idx = i;
                for (int j = i; j < maxI; j++)
                {
                    stcmp = String.Compare(sgl[idx].Album, sgl[j].Album, true);
                    stcmp2 = String.Compare(sgl[idx].Title, sgl[j].Title, true);
                    // idx only moves to a song with the same album as sgl[i], so swaps stay inside
                    // the album groups; A/z, A/a, B/m becomes A/a, A/z, B/m.
                    if (stcmp == 0 && stcmp2 > 0) idx = j;
                }
                if (idx != i)
                {
                    sg = sgl[idx];
                    sgl[idx] = sgl[i];
                    sgl[i] = sg;
                }

            }
            //--------------------------------------------------

            return sgl;
        }

        /// <summary>
        /// Sets go through IList, so OnSetComplete refreshes the picture and raises ItemChanged.
        /// </summary>
        public Song this[int index]
        {
            get
            {
                return (Song)_Songs[index];
            }
            set
            {
                _Songs[index] = value;
            }
        }

        /// <summary>
        /// Only songs at status 1 have a player file to copy. Index 7, artist "AC/DC" and title "T"
        /// give "7 AC_DC - T.mp3" inside Path.
        /// </summary>
        public void Export(int index, String Path)
        {
            if (this[index].Status == 1)
            {
                OMAFile oif = new OMAFile(this[index].FileName);
                string name = this[index].SongIndex.ToString() + " " +
                                this[index].Artist + " - " + this[index].Title + ".mp3";
                // characters that would leave the folder or break the name become "_"
                foreach (char c in System.IO.Path.GetInvalidFileNameChars()) name = name.Replace(c, '_');
                oif.ExportTo(Path + "\\" + name.Replace('\\', '_'));
            }
        }

        /// <summary>
        /// LoadFrom must run first, because TREE0103 is only created there. PathToDB is joined to
        /// "10F00\" by plain concatenation, so it must end with a separator.
        /// </summary>
        public void Transfer(string PathToDB)
        {
            GINF0303 = new GINFXXDAT(PathToDB, "03GINF03.dat");


            String FileName;
            CNTINFDAT CNTINF = new CNTINFDAT(PathToDB, "04CNTINF.DAT");


            TREE0103.Clear();

            GINF0303.Clear();

            int converted = 0; // convertes loaded songs
            int converting = 0; // load songs to convert

            //find all files will converting
            for (int i = 0; i < _Songs.Count; i++)
            {
                if (this[i].Status == 0) // if songs status added
                    converting++;
            }

            // Each song is handled by status, then set to 1 and written back so its picture and
            // the binding refresh; marked songs skip that step through continue.
            for (int i = 0; i < _Songs.Count; i++)
            {
                switch (this[i].Status)
                {
                    // The player file name is 0x10000000 + SongIndex in hex, e.g. 26 gives
                    // "1000001A.oma".
                    case 0:
                        //add to file
                        FileName = string.Format("{0:X}.oma", (268435456 + this[i].SongIndex));
                        Mp3File mf = new Mp3File(this[i].FileName);
                        OMAFile of = new OMAFile(PathToDB + @"10F00\" + FileName);
                        //clear oma file

                        of.Clear();
                        of.Tags.Album =  this[i].Album;
                        of.Tags.Artist = this[i].Artist;
                        of.Tags.Title = this[i].Title;
                        of.Tags.TLEN = "000000";
                        //copy mp3
                        of.ConvertFrom(mf);
                        // From here on the song points to its converted player file, so later
                        // edits and exports use that file.
                        this[i].FileName = PathToDB + @"10F00\" + FileName;

                        converted++;
                        //fire on file transfer
                        if (onFileTransfer != null) onFileTransfer(converted, converting);

                        break;

                    // The existing .oma file is reopened, and only its tags are rewritten and
                    // flushed.
                    case 2: //changed songs
                        FileName = string.Format("{0:X}.oma", (268435456 + this[i].SongIndex));
                        of = new OMAFile(PathToDB + @"10F00\" + FileName);
                        of.Tags.Album = this[i].Album;
                        of.Tags.Artist = this[i].Artist;
                        of.Tags.Title = this[i].Title;
                        of.Tags.TLEN = "000000";
                        of.Flush();
                        break;
                    // The file is deleted but the status stays 3, so RemoveAllMarked drops the
                    // song below.
                    case 3: //delete songs
                        FileInfo fi = new FileInfo(this[i].FileName);
                        fi.Delete();
                        continue;
                    case 1: // readed songs
                        break;
                }
                Song sg = this[i];
                sg.Status = 1;
                _Songs[i] = sg;
            }
            // Runs before the three files are built, so deleted songs are left out of them.
            RemoveAllMarked();

            // The tree gets songs in album and title order, GINF the distinct albums, and CNTINF
            // the index order with placeholders for unused numbers; all three are saved only after
            // every song has been processed.
            TREE0103.CopyFrom(this.GetAlbumOrderList());
            GINF0303.CopyFrom(this.GetAlbumList());
            CNTINF.CopyFrom(this.GetFileOrderListWithGaps());
            TREE0103.Save();
            GINF0303.Save();
            CNTINF.Save();
        }


        /// <summary>
        /// Takes the first two bytes of each raw TPLB entry through Converting.Not_SynchSafe16 as
        /// SongIndex, builds the .oma path from it and reads that file's header for the tags.
        /// </summary>
        public void LoadFrom(string PathToDB)
        {
            TREE0103 = new TreeXXDAT(PathToDB, "01TREE03.dat");
            TREE0103.Load();

            ArrayList al = TREE0103[FrameTypeID.TPLB].GetRAWList();

            Song sg;

            OMAHeader oh = new OMAHeader();

            // Clearing raises one Reset event; each Add then raises ItemAdded.
            _Songs.Clear();

            for (int i = 0; i < al.Count; i++)
            {
                sg = new Song();
                sg.SongIndex = Common.Utilits.Converting.Not_SynchSafe16(BitConverter.ToInt16((byte[])al[i], 0));
                sg.FileName = PathToDB + @"10F00\" + (string.Format("{0:X}.oma", (268435456 + sg.SongIndex)));

                oh = new OMAHeader();
                oh.LoadFrom(sg.FileName);

                sg.Album = oh.Album;
                sg.Artist = oh.Artist;
                sg.Title = oh.Title;
                // Status must be set before Add, since the insert hook picks the picture by
                // status.
                sg.Status = 1;
                Add(sg);
            }
        }
        #endregion

        #region Strongly Typed Methods
        /// <summary>
        /// These wrappers also go through IList, so the hooks fire.
        /// </summary>
        public int IndexOf(Song value)
        {
            return _Songs.IndexOf(value);
        }

        public void Insert(int index, Song value)
        {
            _Songs.Insert(index, value);
        }

        public void Remove(Song value)
        {
            _Songs.Remove(value);
        }
        #endregion

        #region Other methods


        /// <summary>
        /// i-- re-checks the slot the next song moved into; for statuses 3, 3, 1 both marked songs
        /// go and the 1 stays.
        /// </summary>
        public void RemoveAllMarked()
        {
            for (int i = 0; i < _Songs.Count; i++)
                if (this[i].Status == 3) { _Songs.RemoveAt(i); i--; }
        }

        public bool Contains(Song value)
        {
            return _Songs.Contains(value);
        }
        #endregion

        #region Collectionbase extended methods
        protected override void OnClearComplete()
        {
            OnListChanged(resetEvent);
        }

        protected virtual void OnListChanged(ListChangedEventArgs ev)
        {
            if (onListChanged != null)
                onListChanged(this, ev);
        }

        /// <summary>
        /// The picture is chosen from the song's status before listeners hear of the new item.
        /// </summary>
        protected override void OnInsertComplete(int index, object value)
        {
            ((Song)value).Picture = _StatusPicture[((Song)value).Status];
            OnListChanged(new ListChangedEventArgs(ListChangedType.ItemAdded, index));
        }

        protected override void OnRemoveComplete(int index, object value)
        {
            OnListChanged(new ListChangedEventArgs(ListChangedType.ItemDeleted, index));
        }

        protected override void OnSetComplete(int index, object oldValue, object newValue)
        {
            ((Song)newValue).Picture = _StatusPicture[((Song)newValue).Status];
            OnListChanged(new ListChangedEventArgs(ListChangedType.ItemChanged, index));
        }

        #endregion

        /// <summary>
        /// Editing, adding and removing are allowed; search and sort report false, matching the
        /// members below that throw.
        /// </summary>
        bool IBindingList.AllowEdit
        {
            get
            {
                return true;
            }
        }

        bool IBindingList.AllowNew
        {
            get
            {
                return true;
            }
        }

        bool IBindingList.AllowRemove
        {
            get
            {
                return true;
            }
        }

        bool IBindingList.SupportsChangeNotification
        {
            get
            {
                return true;
            }
        }

        bool IBindingList.SupportsSearching
        {
            get
            {
                return false;
            }
        }

        bool IBindingList.SupportsSorting
        {
            get
            {
                return false;
            }
        }

        public event ListChangedEventHandler ListChanged
        {
            add
            {
                onListChanged += value;
            }
            remove
            {
                onListChanged -= value;
            }
        }

        #region NeedsImplemented
        /// <summary>
        /// A new Song has status 0, so List.Add and the insert hook give it the first picture.
        /// </summary>
        object IBindingList.AddNew()
        {
            Song value = new Song();
            List.Add(value);
            return value;
        }

        bool IBindingList.IsSorted
        {
            get
            {
                throw new NotSupportedException();
            }
        }

        ListSortDirection IBindingList.SortDirection
        {
            get
            {
                throw new NotSupportedException();
            }
        }

        PropertyDescriptor IBindingList.SortProperty
        {
            get
            {
                throw new NotSupportedException();
            }
        }

        void IBindingList.AddIndex(PropertyDescriptor property)
        {
            throw new NotSupportedException();
        }

        void IBindingList.ApplySort(PropertyDescriptor property,
           ListSortDirection direction)
        {
            throw new NotSupportedException();
        }

        int IBindingList.Find(PropertyDescriptor property, object key)
        {
            throw new NotSupportedException();
        }

        void IBindingList.RemoveIndex(PropertyDescriptor property)
        {
            throw new NotSupportedException();
        }

        void IBindingList.RemoveSort()
        {
            throw new NotSupportedException();
        }
        #endregion
    }

    /// <summary>
    /// Builds the album file: one GPFB frame that holds a 144-byte record per album, written
    /// through SonyDAT.
    /// </summary>
    class GINFXXDAT
    {
        SonyDAT GINFDAT;
        DATFrame GINFDAT_GPFB;


        public GINFXXDAT(string PathToDB, string FileName)
        {
            GINFDAT = new SonyDAT(PathToDB, FileName, DATFileTypeID.GPIF);
            GINFDAT_GPFB = new DATFrame(FrameTypeID.GPFB, DataType.ByteArr90);
        }

        /// <summary>
        /// Transfer calls Clear, then CopyFrom, then Save.
        /// </summary>
        public void Clear()
        {
            GINFDAT_GPFB.Clear();
            GINFDAT.Clear();
        }

        /// <summary>
        /// The frame is added only at save time, after CopyFrom has filled it, and the file is then
        /// written.
        /// </summary>
        public void Save()
        {
            GINFDAT.Add(GINFDAT_GPFB);
            GINFDAT.WriteToPlayer();
        }

        public void CopyFrom(List<string> aList)
        {

            byte[] bt;

            Encoding enc = Encoding.BigEndianUnicode;


            for (int i = 0; i < aList.Count; i++)
            {
                bt = new byte[144];
                // Records follow list order; the 1-based position is cast to a byte, so album 256
                // wraps to 0.
                bt[9] = (byte)(i + 1);
                bt[13] = 1;

                // Bytes 13, 15..19 and 21 hold the same values in every record.
                bt[15] = 128;
                bt[16] = 84;
                bt[17] = 73;
                bt[18] = 84;
                bt[19] = 50;

                bt[21] = 2;

                // the 144-byte record holds the text from byte 22: 61 characters at most
                if (aList[i] != null) enc.GetBytes((aList[i].Length > 61) ? aList[i].Substring(0, 61) : aList[i]).CopyTo(bt, 22);

                // The text is big-endian UTF-16 at two bytes per character, so 61 characters end
                // exactly at byte 143; a null name leaves the text bytes zero.
                GINFDAT_GPFB.Add(bt);
            }

        }

        //return GINFDAT frame
        public DATFrame this[FrameTypeID frmID]
        {
            // Returns the frame of that type from the underlying file.
            get
            {
                return GINFDAT[frmID];
            }
        }


        public void Load()
        {
            GINFDAT.Load();
        }
    }
}
