using UnityEngine;

public class missionFailed : MonoBehaviour
{
	// Use this for initialization
	void Start()
	{
	}
	
	// Update is called once per frame
	void Update()
	{
	
	}
	
	void OnCollisionEnter(Collision collision)
	{
		// Completed missions keep their outcome, but every collision still terminates the mission.
		if(!MissionManager.isMissionComplete)
			MissionManager.missionFailedReason = "You missed the shot";
		MissionManager.terminateMission();
	}
}
