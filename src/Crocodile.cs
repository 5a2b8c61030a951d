/*
 * Drives the player crocodile's clips and splash effects from joystick events, and plays a catch
 * sequence when a prey script raises its static caught flag. Update polls the flags; each catch
 * locks both joystick axes, plays Attack, shows the matching ragdoll and starts two coroutines.
 * After 3 seconds the ragdoll is hidden, the idle clip plays and the flag is cleared; after 6.5
 * seconds the axes are enabled again. Joystickpressed chooses the clip and the vertical axis speed
 * from GamePlay.IsNitrosOn and CrocoDetect.Enterwater.
 */
using UnityEngine;
using System.Collections;

public class Crocodile : MonoBehaviour {
	public AnimationClip Walk;
	public AnimationClip Swim;
	public AnimationClip StandIdle;
	public AnimationClip Run;
    public AnimationClip Attack;
	/// <summary>
	/// Splash effects that are shown only in the swimming branches of Joystickpressed; Start,
	/// JoystickEnd and WaterEndForLevels hide them.
	/// </summary>
	public GameObject LeftWater;
	public GameObject RightWater;
    public GameObject JoyStick;
	/// <summary>
	/// These ragdolls are scene objects that are switched on and off, not spawned. Each one must
	/// start inactive, or Update never begins its catch.
	/// </summary>
	public GameObject HumanRagdoll;

    public GameObject BoatWomenRagdoll;
    public GameObject BoatWomenRagdollPinkClothes;
    public GameObject BoatWomenRagdollBlackClothes;
    public GameObject ZebraRagdoll;
    public GameObject SheepRagdoll;



	// Use this for initialization
	void Start () {
        // Hidden at start so that splashes appear only after Joystickpressed finds the player in
        // water.
        LeftWater.SetActive(false);
        RightWater.SetActive(false);
	
	}
	
	// Update is called once per frame
	void Update () {
        // Each caught flag stays true until its coroutine clears it 3 seconds later; the ragdoll
        // shown marks a catch already begun, so each catch starts its coroutines once.
        if (HumanAI.CaughtEnemy && !HumanRagdoll.activeSelf)
        {
            // Both axes stay locked for 6.5 seconds, 3.5 seconds longer than the ragdoll and idle
            // reset, because waitforJoyStickenable runs separately from the 3-second coroutine.
            JoyStick.GetComponent<ETCJoystick>().axisY.enable = false;
            JoyStick.GetComponent<ETCJoystick>().axisX.enable = false;
            gameObject.GetComponent<Animation>().Play(Attack.name);
            StartCoroutine(waitforAttackAnimationPlay());
            StartCoroutine(waitforJoyStickenable());
            HumanRagdoll.SetActive(true);
        }
        if (BoatmanAI.CaughtBoatWomenRed && !BoatWomenRagdoll.activeSelf)
        {
            JoyStick.GetComponent<ETCJoystick>().axisY.enable = false;
            JoyStick.GetComponent<ETCJoystick>().axisX.enable = false;
            gameObject.GetComponent<Animation>().Play(Attack.name);
            StartCoroutine(waitforAttackAnimationPlayforBoatWomen());
            StartCoroutine(waitforJoyStickenable());
            BoatWomenRagdoll.SetActive(true);
        }
        if (BoatwomenPinkClothes.CaughtBoatWomenPink && !BoatWomenRagdollPinkClothes.activeSelf)
        {
            JoyStick.GetComponent<ETCJoystick>().axisY.enable = false;
            JoyStick.GetComponent<ETCJoystick>().axisX.enable = false;
            gameObject.GetComponent<Animation>().Play(Attack.name);
            StartCoroutine(waitforAttackAnimationPlayforBoatWomenPinkClothes());
            StartCoroutine(waitforJoyStickenable());
            BoatWomenRagdollPinkClothes.SetActive(true);
        }
        if (BoatWomenBlackClothes.CaughtBoatWomenBlack && !BoatWomenRagdollBlackClothes.activeSelf)
        {
            JoyStick.GetComponent<ETCJoystick>().axisY.enable = false;
            JoyStick.GetComponent<ETCJoystick>().axisX.enable = false;
            gameObject.GetComponent<Animation>().Play(Attack.name);
            StartCoroutine(waitforAttackAnimationPlayforBoatWomenBlackClothes());
            StartCoroutine(waitforJoyStickenable());
            BoatWomenRagdollBlackClothes.SetActive(true);
        }
        // Zebra and sheep catches follow the same path; their scripts are used here only through
        // the static flags.
        if (zebra.CaughtZebra && !ZebraRagdoll.activeSelf)
        {
            JoyStick.GetComponent<ETCJoystick>().axisY.enable = false;
            JoyStick.GetComponent<ETCJoystick>().axisX.enable = false;
            gameObject.GetComponent<Animation>().Play(Attack.name);
            StartCoroutine(waitforAttackAnimationPlayforZebra());
            StartCoroutine(waitforJoyStickenable());
            ZebraRagdoll.SetActive(true);
        }
        if (Sheep.CaughtSheep && !SheepRagdoll.activeSelf)
        {
            JoyStick.GetComponent<ETCJoystick>().axisY.enable = false;
            JoyStick.GetComponent<ETCJoystick>().axisX.enable = false;
            gameObject.GetComponent<Animation>().Play(Attack.name);
            StartCoroutine(waitforAttackAnimationPlayforSheep());
            StartCoroutine(waitforJoyStickenable());
            SheepRagdoll.SetActive(true);
        }
	}
	/// <summary>
	/// Picks one of four states from two static flags: on land, Walk at speed 5; in water, Swim at
	/// 5; with nitro in water, Swim at 15; with nitro on land, Run at 15. The splash effects follow
	/// the water flag in every case.
	/// </summary>
	public void Joystickpressed()
	{
		// Each else-if tests the only value left for its bool, so exactly one of the four branches
		// runs on every call.
		if(GamePlay.IsNitrosOn == false)
		{
			if(CrocoDetect.Enterwater == false)
			{
			
				gameObject.GetComponent<Animation>().Play(Walk.name);
                 // The speed is set only when this method runs, so a change in the nitro or water
                 // flag takes effect on the next call.
                 JoyStick.GetComponent<ETCJoystick>().axisY.speed=5;
				LeftWater.SetActive(false);
				RightWater.SetActive(false);
			}
			else if(CrocoDetect.Enterwater == true)
			{
				gameObject.GetComponent<Animation>().Play(Swim.name);
                  JoyStick.GetComponent<ETCJoystick>().axisY.speed=5;
				LeftWater.SetActive(true);
				RightWater.SetActive(true);
			}
		}
		else 
			if(GamePlay.IsNitrosOn == true)
			{
				if(CrocoDetect.Enterwater == true)
				{
					gameObject.GetComponent<Animation>().Play(Swim.name);
                    // Nitro triples the vertical axis speed, from 5 to 15, in water and on land;
                    // only the land clip changes, from Walk to Run.
                    JoyStick.GetComponent<ETCJoystick>().axisY.speed=15;
					LeftWater.SetActive(true);
					RightWater.SetActive(true);
				}
				else if(CrocoDetect.Enterwater == false)
				{
					gameObject.GetComponent<Animation>().Play(Run.name);
                    JoyStick.GetComponent<ETCJoystick>().axisY.speed=15;
					LeftWater.SetActive(false);
					RightWater.SetActive(false);
				}
			}
		
	}
	/// <summary>
	/// Plays StandIdle and hides the splashes. The catch coroutines also call it, so every catch
	/// ends idle with splashes off. axisY.speed keeps its last value.
	/// </summary>
	public void JoystickEnd()
	{
		
		gameObject.GetComponent<Animation>().Play(StandIdle.name);
		LeftWater.SetActive(false);
		RightWater.SetActive(false);
	}
	/// <summary>
	/// Hides the splash effects but leaves the current clip playing, unlike JoystickEnd.
	/// </summary>
	public void WaterEndForLevels()
	{
		LeftWater.SetActive(false);
		RightWater.SetActive(false);
	}
    /// <summary>
    /// Three seconds after Attack begins, this hides the ragdoll, returns to idle and clears the
    /// flag. All three happen in one resume, so the next Update sees them together and a new human
    /// catch can start.
    /// </summary>
    IEnumerator waitforAttackAnimationPlay()
    {

        yield return new WaitForSeconds(3);

        HumanRagdoll.SetActive(false);
        JoystickEnd();
        HumanAI.CaughtEnemy = false;
    }
    /// <summary>
    /// The same 3-second reset for the red boat woman's ragdoll and flag.
    /// </summary>
    IEnumerator waitforAttackAnimationPlayforBoatWomen()
    {

        yield return new WaitForSeconds(3);

        BoatWomenRagdoll.SetActive(false);
        JoystickEnd();
        BoatmanAI.CaughtBoatWomenRed = false;
    }
    /// <summary>
    /// The same 3-second reset for the pink-clothed ragdoll and flag.
    /// </summary>
    IEnumerator waitforAttackAnimationPlayforBoatWomenPinkClothes()
    {

        yield return new WaitForSeconds(3);

        BoatWomenRagdollPinkClothes.SetActive(false);
        JoystickEnd();
        BoatwomenPinkClothes.CaughtBoatWomenPink = false;
    }
    /// <summary>
    /// The same 3-second reset for the black-clothed ragdoll and flag.
    /// </summary>
    IEnumerator waitforAttackAnimationPlayforBoatWomenBlackClothes()
    {

        yield return new WaitForSeconds(3);

        BoatWomenRagdollBlackClothes.SetActive(false);
        JoystickEnd();
        BoatWomenBlackClothes.CaughtBoatWomenBlack = false;
    }
    /// <summary>
    /// The same 3-second reset for the zebra ragdoll and flag.
    /// </summary>
    IEnumerator waitforAttackAnimationPlayforZebra()
    {

        yield return new WaitForSeconds(3);

        ZebraRagdoll.SetActive(false);
        JoystickEnd();
        zebra.CaughtZebra = false;
    }
    /// <summary>
    /// The same 3-second reset for the sheep ragdoll and flag.
    /// </summary>
    IEnumerator waitforAttackAnimationPlayforSheep()
    {
        yield return new WaitForSeconds(3);
        SheepRagdoll.SetActive(false);
        JoystickEnd();
        Sheep.CaughtSheep=false;
    }
    /// <summary>
    /// Enables both axes again 6.5 seconds after a catch. Each catch starts its own copy, so
    /// overlapping catches each schedule their own re-enable.
    /// </summary>
    IEnumerator waitforJoyStickenable()
    {
        yield return new WaitForSeconds(6.5f);
        JoyStick.GetComponent<ETCJoystick>().axisY.enable = true;
        JoyStick.GetComponent<ETCJoystick>().axisX.enable = true;
    }
}
