namespace EasyFeed
{
	// PLACEHOLDER: replaced by the real class
	public class WAVSounds
	{
		public int SND_ASYNC = 1;
		public void Play(string file, int flags) { }
	}
}
