/*
 * Plays the skill animation on start, shows a skill value with its icon loaded from
 * Resources/Batalla, and can destroy its parent.
 */
using UnityEngine;

public class SkillMod : MonoBehaviour
{
    public SkillMod()
    {
    
    }
	
	public string[] Skills;
	
	public GameObject SkillClones;
	
	// Use this for initialization
	void Start ()
	{
		gameObject.animation.Play("AnimationSkills");
	}
	
	public void Texturize(int Value,string NameImg)
	{
		gameObject.transform.Find("SkillValue").GetComponent<TextMesh>().text=Value.ToString();
		gameObject.renderer.material.mainTexture= (Texture2D) Resources.Load("Batalla/"+NameImg);		
	}
	
	public void AutoDestroy()
	{		
		Destroy(transform.parent.gameObject);
	}
}
