/*
 * Slides the fog rightward along evenly spaced points after a delay, then snaps back and repeats,
 * or destroys itself if marked as a dummy.
 */
using UnityEngine;

public class FogAnimation : MonoBehaviour
{

	public int totalPoints;
	private Vector3[] path;
	public float jump;
	private float currentPathPercent;
	private float distance;
	private int count;
	public int frameRate;
	public float waitForStart;
	private Vector3 initialPosition;
	private float time;
	public bool isDummy;

	void Start ()
	{
		time = Time.time;
		initialPosition = gameObject.transform.position;
		distance = jump;
		path = new Vector3[totalPoints];
		for (int i = 0; i < totalPoints; i++) {
			// Points start one jump past the object, so x=0 and jump=2 give 2, 4, 6; z is always
			// 0.
			path [i] = new Vector3 (transform.position.x + distance, gameObject.transform.position.y, 0);
			distance += jump;
		}


	}

	private float percentsPerSecond = 0.2f;

	void Update ()
	{
		if (Time.time > time + waitForStart) {
			// The run length is counted in frames, not path progress, so it ends after
			// totalPoints*frameRate Updates.
			if (count < totalPoints * frameRate) {
				AnimateFog ();
				count++;
			} else {
				gameObject.transform.position = initialPosition;
				count = 0;
				currentPathPercent = 0f;
				if (isDummy) {
					Object.Destroy (gameObject);
				}
			}
		}

	}

	private void AnimateFog ()
	{
		currentPathPercent += percentsPerSecond * Time.deltaTime;
		iTween.PutOnPath (gameObject, path, currentPathPercent);
	}
}
