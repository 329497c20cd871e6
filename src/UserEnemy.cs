/// <summary>
/// A User whose constructor fills Pets slots 0 to 5 with new pet objects.
/// </summary>
public class UserEnemy : User
{
	public UserEnemy()
	{
		for (int i = 0; i < 6; i++)
		{
			Pets[i] = new pet();
		}
	}
}
