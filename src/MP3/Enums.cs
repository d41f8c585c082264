namespace MP3{
	/// <summary>
	/// Версия MPEG, биты 4-3 второго байта заголовка фрейма
	/// </summary>
	public enum MPEGver{
		Version1,
		Version2,
		Version25,
		Reserved
	}
	/// <summary>
	/// Слой MPEG, биты 2-1 второго байта заголовка фрейма
	/// </summary>
	public enum Layer{
		Layer1,
		Layer2,
		Layer3,
		Reserved
	}
	/// <summary>
	/// Формат каналов, биты 7-6 четвертого байта заголовка фрейма
	/// </summary>
	public enum Channel{
		Stereo,
		JointStereo,
		Dual,
		Mono
	}
	/// <summary>
	/// Intensity stereo и MS stereo для JointStereo, биты 5-4 четвертого байта
	/// </summary>
	public enum ModeExtension{
		offoff,
		onoff,
		offon,
		onon
	}
}
