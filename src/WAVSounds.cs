namespace EasyFeed
{
	/// <summary>
	/// Plays a WAV file. It plays through System.Media.SoundPlayer because winmm.dll does not
	/// exist on this platform.
	/// </summary>
	public class WAVSounds
	{
		/// <summary>
		/// The flags as winmm has them: SND_ASYNC returns at once, SND_SYNC waits for the end.
		/// </summary>
		public int SND_SYNC=0x0000;
		public int SND_ASYNC=0x0001;

		public void Play(string file, int flags)
		{
			System.Media.SoundPlayer Player=new System.Media.SoundPlayer(file);
			if((flags & SND_ASYNC)!=0) {
				Player.Play();
			}else{
				Player.PlaySync();
			}
		}
	}
}
