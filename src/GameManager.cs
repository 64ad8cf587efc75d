namespace AssemblyCSharp
{
	/// <summary>
	/// Lazily created singleton that is not a MonoBehaviour, so the round's state lasts across
	/// scene loads.
	/// </summary>
	public class GameManager
	{
		private static GameManager instance;

		public bool isGamePaused;
		public int timeLabel;
		public int NumBullet;
		public bool isBullet;
		public int points;

		public static GameManager Instance {
			get {
				if (instance == null)
				{
					instance = new GameManager();
				}
				return instance;
			}
		}

		public void updatePoints()
		{
			points++;
		}
	}
}
