namespace EasyFeed
{
	/// <summary>
	/// Plays a WAV file. It plays through System.Media.SoundPlayer because winmm.dll does not
	/// exist on this platform.
	/// </summary>
	public class WAVSounds
	{
		/// <summary>
		/// The flag as winmm has it: with SND_ASYNC, Play returns at once, without it Play waits
		/// for the end.
		/// </summary>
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
