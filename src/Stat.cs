/// <summary>
/// Describes one status effect by id and name, with damage, pos_damage, pos_cure and pos_attack
/// values and a capture multiplier that defaults to 1 in the full constructor; StatsManager builds
/// five of them.
/// </summary>
public class Stat
{
	public int id;

	public string namee;

	public int damage;

	public int pos_damage;

	public int pos_cure;

	public int pos_attack;

	public float multiplicadorCapture;

	public Stat()
	{
	}

	public Stat(int id, string namee, int damage, int pos_damage, int pos_cure, int pos_attack, float multiplicadorCapture = 1f)
	{
		this.multiplicadorCapture = multiplicadorCapture;
		this.id = id;
		this.namee = namee;
		this.damage = damage;
		this.pos_damage = pos_damage;
		this.pos_cure = pos_cure;
		this.pos_attack = pos_attack;
	}

	private void Debugstat()
	{
		UnityEngine.Debug.Log("--->STAT CON ID:" + id + " con nombre:" + namee);
	}
}
