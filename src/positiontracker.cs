/*
 * Each frame ranks the player against the AI cars and moves five colored markers along a progress
 * bar. Place starts at the car count and drops once for each AI car with fewer crossings, or with
 * equal crossings and a greater distance to its next waypoint than the player's. Marker height
 * scales each car's crossings against laps times waypoints. Start needs GUI objects named poslabel
 * and CarColor1 to CarColor5.
 */
using UnityEngine;

public class positiontracker : MonoBehaviour {

	
	private GUIText poslabel;
	/// <summary>
	/// Seven slots exist, but Start fills only indices 0 to 4.
	/// </summary>
	private GUITexture[] CarColor=new GUITexture[7];
	// Use this for initialization
	
	public void  Start (){
		poslabel=(GUIText)GameObject.Find("poslabel").GetComponent(typeof(GUIText));
		CarColor[0]=(GUITexture)GameObject.Find("CarColor1").GetComponent(typeof(GUITexture));
		CarColor[1]=(GUITexture)GameObject.Find("CarColor2").GetComponent(typeof(GUITexture));
		CarColor[2]=(GUITexture)GameObject.Find("CarColor3").GetComponent(typeof(GUITexture));
		CarColor[3]=(GUITexture)GameObject.Find("CarColor4").GetComponent(typeof(GUITexture));
		CarColor[4]=(GUITexture)GameObject.Find("CarColor5").GetComponent(typeof(GUITexture));
	}
	
	// Update is called once per frame
	public void  Update (){
		// Example: with 5 cars and the player ahead of 3 AI cars, the place drops from 5 to 2.
		var playerPosition=Constant_Init.noOfCars;
		for(var i=0;i<Constant_Init.cPlayerCheckpointCrossed.Length;i++){
			if(Constant_Init.cPlayerCheckpointCrossed[i]==Constant_Init.playerCheckpointCrossed){
				// With equal crossings, the car closer to its next waypoint is ahead.
				if(Constant_Init.pRelativeWaypointPosition<Constant_Init.cCRelativeWaypointPosition[i])
					playerPosition--;
			}
			else if(Constant_Init.cPlayerCheckpointCrossed[i]<Constant_Init.playerCheckpointCrossed)
				playerPosition--;
		}
		// Once the player has finished, the place that decided gameState stands for the end screen.
		if(Constant_Init.gameState<1)
			Constant_Init.playerPosition=playerPosition;
		
		poslabel.text=Constant_Strings.POSITION+ ": "+ Constant_Init.playerPosition + " / "+(Constant_Init.noOfCars);
		// Slots 0 to 3 are the AI cars' shared counters, and slot 4 is the player's.
		updatePositionTracker(0,Constant_Init.cPlayerCheckpointCrossed[0]);
		updatePositionTracker(1,Constant_Init.cPlayerCheckpointCrossed[1]);
		updatePositionTracker(2,Constant_Init.cPlayerCheckpointCrossed[2]);
		updatePositionTracker(3,Constant_Init.cPlayerCheckpointCrossed[3]);
		updatePositionTracker(4,Constant_Init.playerCheckpointCrossed);
	}
	
	
	public void  updatePositionTracker ( int carNumber ,   int checkpointCrossed  ){
		// Returns early when no waypoints have been counted, so the divisor below is not zero for
		// that reason.
		if(Constant_Init.wayPointCount==0) return;
		// Multiplication comes before division. Example: length 200, 12 crossings, 3 laps and 8
		// waypoints give 200 * 12 / 24 = 100, so ypos is 107.
		var currentLength=Constant_Init.positiontrackerlength*checkpointCrossed/(Constant_Init.noOfLaps*Constant_Init.wayPointCount);
		var ypos=currentLength+7;
		// Rect is a value type, so it is copied, changed, and assigned back to pixelInset.
		Rect inset=CarColor[carNumber].pixelInset;
		inset.y=ypos;
		CarColor[carNumber].pixelInset=inset;
	}
}
