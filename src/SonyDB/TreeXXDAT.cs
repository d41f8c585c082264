using System.Collections;

namespace SonyDB{
	/// <summary>
	/// Реализация формирования TREE**.DAT файлов
	/// </summary>
	public class TreeXXDAT{
		private SonyDAT		TREEDAT;
		private DATFrame	TREEDAT_TPLB;
		private DATFrame	TREEDAT_GPLB;
		
		/// <summary>
		/// Конструктор класса. 
		/// </summary>
		/// <param name="PathToDB">Путь к корню Database на плеере</param>
		/// <param name="FileName">Имя файла для загрузки или сохранения</param>
		public TreeXXDAT(string PathToDB, string FileName){
			TREEDAT			= new SonyDAT(PathToDB, FileName, DATFileTypeID.TREE);
			TREEDAT_TPLB	= new DATFrame(FrameTypeID.TPLB, DataType.WORD);
			TREEDAT_GPLB	= new DATFrame(FrameTypeID.GPLB, DataType.ByteArr4000, 0x4000);
		}
		/// <summary>
		/// Очищает внутреннюю память класса
		/// </summary>
		public void Clear(){
			TREEDAT_TPLB.Clear();
			TREEDAT_GPLB.Clear();
			TREEDAT.Clear();
		}
		/// <summary>
		/// Сохраняет TREE**.DAT файл на диск
		/// </summary>
		public void Save(){
			TREEDAT.Add(TREEDAT_GPLB);
			TREEDAT.Add(TREEDAT_TPLB);
			TREEDAT.WriteToPlayer();
		}
		/// <summary>
		/// Загружает данные из списка SonyMP3Manager композиций
		/// </summary>
		/// <param name="SongsList"></param>
		public void CopyFrom(IList SongsList){
			// Each 8-byte group entry holds the 1-based group number in byte 1, a 1 in byte 2, and
			// the 1-based position of the group's first song in byte 5. Even an empty list gets
			// the first entry.
			byte[] TempData = new byte[8];
			TempData[1] = 1;
			TempData[2] = 1;
			TempData[5] = 1;
			int index = 0;
			int cmp = 0;
			TREEDAT_GPLB.Add(TempData);
			// Groups are runs of neighbouring songs whose albums compare equal ignoring case, so
			// an album that appears again later opens a new group. For albums A, A, B the entries
			// are (1, 1) and (2, 3). The byte casts keep only the low byte above 255.
			for(int i=1;i<SongsList.Count;i++){
				cmp = string.Compare(((Song)SongsList[i-1]).Album,((Song)SongsList[i]).Album, true);
				if(cmp != 0){
					index++;
					TempData = new byte[8];
					TempData[1] = (byte)(index + 1);
					TempData[2] = 1;
					TempData[5] = (byte)(i + 1);
					TREEDAT_GPLB.Add(TempData);
				}
			}
			for(int i=0;i<SongsList.Count;i++){
				// There is one TPLB entry per song, in list order. A SongIndex above 32767 changes
				// value in the short cast.
				TREEDAT_TPLB.Add(Common.Utilits.Converting.Not_SynchSafe16((short)((Song)SongsList[i]).SongIndex));
			}
		}
		/// <summary>
		/// Доступ к одному фрейму
		/// </summary>
		/// <param name="frmID">Указатель на фрейм</param>
		/// <returns>Экземпляр класса DATFrame</returns>
		public DATFrame this[FrameTypeID frmID]{
			get{
				return TREEDAT[frmID];
			}
		}
		public void Load(){
			TREEDAT.Load();
		}
	}
}
