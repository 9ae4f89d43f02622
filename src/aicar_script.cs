/*
 * Drives a computer car toward the waypoints each physics step. Steering comes from the waypoint's
 * sideways offset in local space and throttle from how far ahead it lies, and gears shift by
 * engine RPM. Each waypoint reached adds to a local counter and to this car's slot in
 * Constant_Init.cPlayerCheckpointCrossed, and its distance to the next waypoint is written to
 * cCRelativeWaypointPosition for ranking. The slot comes from the object's name, which Start
 * resolves before FixedUpdate writes to the shared arrays. When crossings reach waypoints times
 * laps, a coroutine brakes the car, freezes Z, and sets stopNow; after that FixedUpdate only flags
 * the animation script as done.
 */
using UnityEngine;
using System.Collections;
using UnityScript.Lang;

public class aicar_script : MonoBehaviour {

	//wheelColliders
	public WheelCollider FrontLeftWheel;
	public WheelCollider FrontRightWheel;
	
	public float[] GearRatio ;
	public int CurrentGear ;
	public float EngineTorque = 600.0f;
	public float MaxEngineRPM = 3000.0f;
	public float MinEngineRPM = 1000.0f;
	public float EngineRPM;	

	//Array for storing all waypoints
	public GameObject waypointContainer;
	private Array waypoints;
	
	// The current waypoint we're moving towards
	private int currentWaypoint ;	
	
	public float inputSteer;
	public float inputTorque;
	
	/// <summary>
	/// Stays -1 unless the object is named ComputerCar1 to ComputerCar4. It indexes both shared
	/// ranking arrays.
	/// </summary>
	private int thisCarIndex=-1;
	public int cPlayerCheckpointCrossed;//for ranking
	
	private Transform thisTransform;
	/// <summary>
	/// Limits the 180-degree turnaround to once every two seconds at most.
	/// </summary>
	private bool flagExecute=true;
	
	//racing time and end animation
	private  bool stopNow;
	private AnimationPlaying animationPlaying_Script;
	public GameObject player;
	/// <summary>
	/// Ensures the stop coroutine is started only once.
	/// </summary>
	private bool invokeOnce=true;
		
	public void  Awake (){
		GetWaypoints ();
	}
	
	public void  Start (){
		var centerOfMassY= -0.2f;
		var tempCenterOfMass = GetComponent<Rigidbody>().centerOfMass;
		tempCenterOfMass.y=centerOfMassY;
		GetComponent<Rigidbody>().centerOfMass = tempCenterOfMass;	
		setCarIndex(transform.name);
		thisTransform=transform;		
		 // This is the animation script on the object assigned to player; FixedUpdate feeds it
		 // steering and the done flag.
		 animationPlaying_Script=(AnimationPlaying)player.GetComponent("AnimationPlaying");
	}
	
	 public  System.Collections.IEnumerator waitForSomeTimeAfterChangingAngle(){
		yield return new WaitForSeconds(2);
		flagExecute = true;
	}
	
	
	public void  FixedUpdate (){
		if(Constant_Init.gameState==-1)return;
		
		// Once stopAfterSomeTime sets stopNow, every later step only sets playerDone, and no
		// torque or steering is applied.
		if(stopNow)    //after touch the data flag
		   animationPlaying_Script.playerDone=true;
		else
		{			
			GetComponent<Rigidbody>().drag= GetComponent<Rigidbody>().velocity.magnitude/250;		
			// Navigation runs before EngineRPM is recomputed, so it sees the previous step's
			// value.
			NavigateTowardsWaypoint ();			
			EngineRPM= (FrontLeftWheel.rpm + FrontRightWheel.rpm)/2 * GearRatio[CurrentGear];			
			
			// Engine rpm below -500 means the wheels are turning backward, for example -150 wheel
			// rpm with ratio 4. The car is then turned 180 degrees about y.
			if(EngineRPM <-500 && flagExecute){
				flagExecute=false;
				var x=thisTransform.eulerAngles.y+180;
				var tempRota1 = thisTransform.eulerAngles;
				tempRota1.y=x;
				thisTransform.eulerAngles=tempRota1;
				StartCoroutine(waitForSomeTimeAfterChangingAngle());
			}			
			
			ShiftGears ();
			
			// inputTorque is set by navigation or by the stop coroutine; ShiftGears has already
			// run, so the new gear's ratio applies.
			FrontLeftWheel.motorTorque = EngineTorque / GearRatio[CurrentGear] * inputTorque;
			FrontRightWheel.motorTorque = EngineTorque / GearRatio[CurrentGear] * inputTorque;
			
			animationPlaying_Script.inputSteer=inputSteer;
			
			// inputSteer is a sine value between -1 and 1, so the wheels turn at most 20 degrees
			// either way.
			FrontLeftWheel.steerAngle = 20 * inputSteer ;
			FrontRightWheel.steerAngle = 20 * inputSteer; 
			
			// A car that has fallen below y = -200 is placed 5 units above its current waypoint.
			// Unlike the player car, it keeps its rotation.
			if(thisTransform.position.y <-200){
				var x=(waypoints[currentWaypoint] as Transform).position.x;
				var tempPosition= thisTransform.position;
				tempPosition.x=x;
				thisTransform.position=tempPosition;
				
				var y=(waypoints[currentWaypoint] as Transform).position.y+5.0f;
				var tempPosition2= thisTransform.position;
				tempPosition2.y=y;
				thisTransform.position=tempPosition2;
				
				var z=(waypoints[currentWaypoint] as Transform).position.z;
				var tempPosition3= thisTransform.position;
				tempPosition3.z=z;
				thisTransform.position=tempPosition3;
			}
		}
	}	
	
	/// <summary>
	/// Uses the same gear choice as the player car but leaves angular drag unchanged.
	/// </summary>
	public void  ShiftGears (){
		int AppropriateGear;
		if ( EngineRPM >= MaxEngineRPM ) {
			AppropriateGear = CurrentGear;
			for (var i=0 ; i < GearRatio.Length ; i++){
				if ( FrontLeftWheel.rpm * GearRatio [i] < MaxEngineRPM ) {
					AppropriateGear = i;
					break;
				}
			}				
			CurrentGear=AppropriateGear;
		}		
		
		if ( EngineRPM <= MinEngineRPM ) {
			AppropriateGear = CurrentGear;
			for (var j=GearRatio.Length-1 ; j >= 0 ; j--){
				if ( FrontLeftWheel.rpm * GearRatio [j] > MinEngineRPM ) {
					AppropriateGear = j;
					break;
				}
			}
			CurrentGear=AppropriateGear;
		}		
	}
	
	public void  GetWaypoints (){
		var components= waypointContainer.GetComponentsInChildren(typeof(Transform));
		waypoints = new Array ();
		
		Transform transform;
		foreach (var component in components){
			transform=(Transform)component;
			// The container's own transform is returned too, so it is skipped here.
			if(transform != waypointContainer.transform) {
				waypoints [ waypoints.length] = transform;
			}
		}
	}
	
	public void  NavigateTowardsWaypoint (){
		// After the final crossing, torque is cut to zero whenever engine rpm is below 1500. On
		// the first pass the coroutine then sets it to -1 straight away.
		if(waypoints.length*Constant_Init.noOfLaps<=cPlayerCheckpointCrossed){
			if(!(EngineRPM >=1500))
				inputTorque=0;//stop the vehicle
				
			if(invokeOnce){
				invokeOnce=false;
				StartCoroutine(stopAfterSomeTime());
			}
		}
		else{
			var relativeWaypointPosition=transform.InverseTransformPoint (new Vector3 ((waypoints[ currentWaypoint] as Transform).position.x, transform.position.y , (waypoints[ currentWaypoint] as Transform).position.z));
	
			// x over distance is the sine of the angle to the waypoint. Example: a waypoint at
			// local (3, 0, 4) gives steer 0.6 and torque 0.8 - 0.6 = 0.2.
			inputSteer= relativeWaypointPosition.x / relativeWaypointPosition.magnitude;
			// For sharp angles, with a sine of 0.7 or more, the car creeps at 0.1 torque. In gear
			// 0 or 1, or below 100 rpm, it instead snaps to face the waypoint and uses 0.5 torque.
			if( Mathf.Abs( inputSteer) < 0.7f) {
				inputTorque= relativeWaypointPosition.z / relativeWaypointPosition.magnitude - Mathf.Abs( inputSteer);
			}
			else {
				inputTorque= 0.1f;
				if(CurrentGear==0 || CurrentGear==1 || EngineRPM <100){// added to stop AI Car hoping and making funny sounds'
					
					thisTransform.LookAt(waypoints[ currentWaypoint] as Transform);
					
					inputTorque=0.5f;
				}
			}
			
			// The distance is published before the waypoint can advance, so it always refers to
			// the waypoint steered toward on this step.
			updateRelativeWayPointPosition(relativeWaypointPosition.magnitude);
			
			// The reach radius is fixed at 20 here. Each crossing is counted before the index
			// wraps to 0, and this script keeps no lap counter.
			if (relativeWaypointPosition.magnitude < 20) {				
				currentWaypoint=currentWaypoint+1;
				updatePositions();
				if (currentWaypoint >= waypoints.length) {				
					currentWaypoint = 0;					
				}
			}
		}
		
	}
	
	/// <summary>
	/// Applies reverse torque for one second, then removes torque and freezes only Z position. One
	/// second later it sets stopNow, which ends all driving in FixedUpdate.
	/// </summary>
	public  System.Collections.IEnumerator stopAfterSomeTime (){
		inputTorque= -1;
		yield return new WaitForSeconds(1);	
		inputTorque = 0;
		thisTransform.GetComponent<Rigidbody>().constraints=RigidbodyConstraints.FreezePositionZ;
		yield return new WaitForSeconds(1);
		stopNow=true;
	}
	
	/// <summary>
	/// Maps ComputerCar1 to 4 onto slots 0 to 3. Any other name leaves the index unchanged.
	/// </summary>
	public void  setCarIndex (   string thisCarName   ){
		
		if ("ComputerCar1" == thisCarName){
			thisCarIndex=0;
		}
		else if ("ComputerCar2" == thisCarName){
			thisCarIndex=1;	
		}			
		else if ("ComputerCar3" == thisCarName){
			thisCarIndex=2;			
		}
		else if ("ComputerCar4" == thisCarName){
			thisCarIndex=3;			
		}
	}	
	
	
	
	public void  updatePositions (){	
		cPlayerCheckpointCrossed=cPlayerCheckpointCrossed+1;	
		Constant_Init.cPlayerCheckpointCrossed[thisCarIndex]=Constant_Init.cPlayerCheckpointCrossed[thisCarIndex]+1;
	}
	
	public void  updateRelativeWayPointPosition (   float rWPosition   ){
		// The distance is truncated to whole units before it is shared.
		Constant_Init.cCRelativeWaypointPosition[thisCarIndex]=(int)rWPosition;
	}
}
