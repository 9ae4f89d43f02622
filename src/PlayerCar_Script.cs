/*
 * Drives the player's car on each physics step. Awake collects the waypoint transforms and
 * publishes their count. FixedUpdate reads steering and throttle from shared Constant_Init values
 * or the accelerometer, turns throttle into wheel torque through the current gear ratio, shifts
 * gears by engine RPM, and counts a crossing whenever the car comes near the current waypoint.
 * Each crossing adds to a local counter and to the shared counter that the ranking code compares
 * against the AI cars. When crossings reach waypoints times laps, a coroutine brakes the car and
 * then freezes it. Start caches the renderers that setSelectedColor textures, and setSelectedColor
 * also caches the transform and animation script that FixedUpdate uses.
 */
using UnityEngine;
using System.Collections;
using UnityScript.Lang;

public class PlayerCar_Script : MonoBehaviour {
	/// <summary>
	/// These are static, so every car using this script shares them and Unity does not serialize
	/// them for the Inspector.
	/// </summary>
	public static float EngineTorque=100.0f;	
	public static float MaxEngineRPM=2000f;
	public static float MinEngineRPM=1000f;
	
	//wheelColliders
	public int wayPointMagnitude = 10;
	public WheelCollider FrontLeftWheel;
	
	public WheelCollider FrontRightWheel;
	
	/// <summary>
	/// Indexed by CurrentGear. Each ratio multiplies wheel rpm into engine rpm and divides the
	/// torque, so a zero entry would make the torque infinite.
	/// </summary>
	public float[] GearRatio ;
	public int CurrentGear ;
	public float EngineRPM =0.1f;
	
	//Array for storing all waypoints
	public GameObject waypointContainer;
	/// <summary>
	/// Holds the container's descendant transforms, without the container itself, in the order
	/// GetComponentsInChildren returns them.
	/// </summary>
	private Array waypoints;
	
	// The current waypoint we're moving towards
	public int currentWaypoint;	
	
	//for ranking
	private int playerCheckpointCrossed;
	
	//GUIText for lap and speed
	private GUIText laplabel;
	private GUIText speedlabel;
	/// <summary>
	/// Assigned in setSelectedColor, not directly in Start.
	/// </summary>
	private Transform thisTransform;	
	
	
	//car color and character	
	public Texture2D[] PlayerCarColor_L;	
	public Texture2D[] characterColor;	
	private Renderer carRenderer1;
	private Renderer carRenderer2;
	private Renderer carRenderer3;
	private Renderer carRenderer4;
	private Renderer characterRenderer;		
	
	//racing time and end animation
	private  int inputTorque;	
	private AnimationPlaying animationPlaying_Script;
	public GameObject player;
	public GameObject characterColorGameObject;
	public GameObject Part1ColorGameObject;
	public GameObject Part2ColorGameObject;
	public GameObject Part3ColorGameObject;
	public GameObject Part4ColorGameObject;
	/// <summary>
	/// Makes sure the stop coroutine is started only once, even though the finish branch runs on
	/// every later physics step.
	/// </summary>
	private bool invokeOnceForStopping=true;
	
	public void  Awake (){
		GetWaypoints ();
		// The count is published in Awake so that positiontracker has a nonzero divisor before its
		// first Update.
		Constant_Init.wayPointCount=waypoints.length;
	}
	
	public void  Start (){		
		// Only the y value of the computed center of mass is replaced; x and z keep what the
		// Rigidbody worked out.
		var centerOfMassY= -0.2f;
		var tempCenterOfMass = GetComponent<Rigidbody>().centerOfMass;
		tempCenterOfMass.y=centerOfMassY;
		GetComponent<Rigidbody>().centerOfMass = tempCenterOfMass;
		
		// Gives a small push of 10 along the car's own forward axis at start.
		GetComponent<Rigidbody>().AddRelativeForce (Vector3.forward * 10);
				
		// This needs scene objects named exactly laplabel and speedlabel, each with a GUIText.
		laplabel=(GUIText)GameObject.Find("laplabel").GetComponent(typeof(GUIText));	
		speedlabel=(GUIText)GameObject.Find("speedlabel").GetComponent(typeof(GUIText));
				
		carRenderer1=(Renderer)Part1ColorGameObject.GetComponent(typeof(Renderer));	
		carRenderer2=(Renderer)Part2ColorGameObject.GetComponent(typeof(Renderer));	
		carRenderer3=(Renderer)Part3ColorGameObject.GetComponent(typeof(Renderer));	
		carRenderer4=(Renderer)Part4ColorGameObject.GetComponent(typeof(Renderer));	
		characterRenderer=(Renderer)characterColorGameObject.GetComponent(typeof(Renderer));		        
		// Must come after the renderer lookups above, because it uses all five of them.
		setSelectedColor();		
	}
	
	public void setSelectedColor(){		
		 thisTransform=transform;		
		 animationPlaying_Script=(AnimationPlaying)player.GetComponent("AnimationPlaying");
		
		// Constant_Init.selectedColor must be a valid index into PlayerCarColor_L, and
		// selectedCharacter into characterColor.
		carRenderer1.materials[0].SetTexture("_MainTex",PlayerCarColor_L[Constant_Init.selectedColor]);
        carRenderer2.materials[0].SetTexture("_MainTex",PlayerCarColor_L[Constant_Init.selectedColor]);
        carRenderer3.materials[0].SetTexture("_MainTex",PlayerCarColor_L[Constant_Init.selectedColor]);
        carRenderer4.materials[0].SetTexture("_MainTex",PlayerCarColor_L[Constant_Init.selectedColor]);                 
        characterRenderer.materials[0].SetTexture("_MainTex",characterColor[Constant_Init.selectedCharacter]);      	         
        	
	}
	
	public void  GetWaypoints (){
		// GetComponentsInChildren includes the container's own transform and all nested levels,
		// which is why the container is filtered out below.
		var components= waypointContainer.GetComponentsInChildren(typeof(Transform));
		waypoints = new Array ();
		
		Transform transform;
		foreach (var component in components){
			transform=(Transform)component;
			if(transform != waypointContainer.transform) {
				// Writing at index length appends, so the array grows by one for each child.
				waypoints [ waypoints.length] = transform;
			}
		}
	}
	
	/// <summary>
	/// Applies reverse torque (-1) for one second and marks the game paused, then removes torque.
	/// After one more second it freezes X and Z position, so the car can only move vertically.
	/// </summary>
	public System.Collections.IEnumerator  stopAfterSomeTime (){
		inputTorque= -1;
		Constant_Init.gamePaused= true;
		yield return new WaitForSeconds(1);
		inputTorque = 0;
		yield return new WaitForSeconds(1);
		thisTransform.GetComponent<Rigidbody>().constraints=RigidbodyConstraints.FreezePositionX | RigidbodyConstraints.FreezePositionZ;
	}
	
	public void  FixedUpdate (){		
		if ( waypoints== null)
			print ("Waypoints not set please check Player car");
		else
		{
			if(Constant_Init.gameState == -1)return;
			
			// Example: with 8 waypoints and 3 laps, this branch takes over from the 24th crossing
			// on, and only the stopping torque is applied from then on.
			if(waypoints.length*Constant_Init.noOfLaps<=playerCheckpointCrossed){ 			
				if(invokeOnceForStopping){
					invokeOnceForStopping=false;
					StartCoroutine(stopAfterSomeTime());
				}							
				// inputTorque is already -1 here on the first pass, because StartCoroutine runs
				// the coroutine up to its first yield straight away.
				FrontLeftWheel.motorTorque = EngineTorque / GearRatio[CurrentGear] * inputTorque;
				FrontRightWheel.motorTorque = EngineTorque / GearRatio[CurrentGear] * inputTorque;
			}
			else
			{
				// Drag rises with speed: at 50 m/s it is 0.2, and at rest it is 0.
				GetComponent<Rigidbody>().drag= GetComponent<Rigidbody>().velocity.magnitude/250; //(because drag is set to zero we tend to reach high speed quite fast)
				// Example: wheels at 400 rpm in a gear with ratio 5 give 2000, which meets the
				// default MaxEngineRPM and triggers an upshift check.
				EngineRPM= (FrontLeftWheel.rpm +FrontRightWheel.rpm )/2 * GearRatio[CurrentGear];
				// Shifting comes before torque is set, so the torque below already uses the new
				// gear's ratio.
				ShiftGears ();
				incrementCWaypoint();						
				
				FrontLeftWheel.motorTorque = EngineTorque / GearRatio[CurrentGear] * Constant_Init.inputxacceleration;
				FrontRightWheel.motorTorque = EngineTorque / GearRatio[CurrentGear] * Constant_Init.inputxacceleration;
				
				// rpm times the wheel circumference gives meters per minute; dividing by 60 gives
				// m/s, and multiplying by 3.6 gives km/h. Example: 300 rpm with radius 0.4 gives
				// about 12.57 m/s, or 45.2 km/h, which the int cast truncates to 45.
				var actualSpeed=((FrontLeftWheel.rpm + FrontRightWheel.rpm)/2)*2*Mathf.PI*FrontRightWheel.radius/60*3.6f;
				var speed=(int)actualSpeed;			
				
				// Touch input steers up to 50 times inputYacceleration. Tilt input uses the
				// accelerometer's x axis, times accelerationSign, scaled by 40.
				if(Constant_Init.IsTouchControls){	
					   animationPlaying_Script.inputSteer=Constant_Init.inputYacceleration;
					   
					   FrontLeftWheel.steerAngle=50*Constant_Init.inputYacceleration;
					   FrontRightWheel.steerAngle=50*Constant_Init.inputYacceleration;
				}
				else{
					animationPlaying_Script.inputSteer = Constant_Init.accelerationSign*Input.acceleration.x;
				
					FrontLeftWheel.steerAngle = Constant_Init.accelerationSign*40*Input.acceleration.x;
					FrontRightWheel.steerAngle = Constant_Init.accelerationSign*40*Input.acceleration.x;			
				}
				
				
				
				speedlabel.text= Constant_Strings.SPEED+": "+speed+" "+Constant_Strings.KM_HR;			
				
				// A car that has fallen below y = -200 is placed 5 units above the waypoint it was
				// heading for and turned to face it. Each axis is written back to the transform
				// separately.
				if(thisTransform.position.y < -200){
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
					thisTransform.LookAt(waypoints[currentWaypoint] as Transform);
				}
				
				// eulerAngles.z runs from 0 to 360, so values between 75 and 285 mean a roll of
				// more than 75 degrees either way. The roll is reset to 0 and pitch and yaw are
				// kept.
				if((thisTransform.eulerAngles.z > 75) && (thisTransform.eulerAngles.z < 285)){
					var uprightAngle=0;
					var tempAngles= thisTransform.eulerAngles;
					tempAngles.z=uprightAngle;
					thisTransform.eulerAngles=tempAngles;
				}
			}
		}
	}	
	
	/// <summary>
	/// Gear 0 gives an angular drag of 0.5; any other gear uses its index, so gear 3 gives 3. This
	/// is called only from the downshift branch of ShiftGears.
	/// </summary>
	public void  setAngularDrag (   int cGear   ){
		if(cGear==0)
			GetComponent<Rigidbody>().angularDrag=0.5f;
		else	
			GetComponent<Rigidbody>().angularDrag=cGear;
	}
	
	/// <summary>
	/// If ratios fall as the index rises, the upshift picks the lowest gear that keeps front-left
	/// rpm times ratio under MaxEngineRPM, and the downshift picks the highest gear that keeps it
	/// above MinEngineRPM. If no gear qualifies, the gear stays the same. Example: ratios [4,3,2]
	/// in gear 0 with 600 rpm gives 2400, so gear 0 fails and gear 1 gives 1800, so the car moves
	/// to gear 1.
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
			setAngularDrag(CurrentGear);
		}
		
	}

	
	public void  incrementCWaypoint (){
		// The waypoint is taken at the car's own height, so only horizontal distance in the car's
		// local space counts.
		var relativeWaypointPosition=transform.InverseTransformPoint (new Vector3 ((waypoints[ currentWaypoint] as Transform).position.x, transform.position.y , (waypoints[ currentWaypoint] as Transform).position.z));
		// The truncated distance is shared so positiontracker can break ties between cars with
		// equal crossing counts.
		Constant_Init.pRelativeWaypointPosition=(int)relativeWaypointPosition.magnitude;
		if (relativeWaypointPosition.magnitude < wayPointMagnitude) {			
			currentWaypoint ++ ;
			Constant_Init.playerCheckpointCrossed =Constant_Init.playerCheckpointCrossed +1;
			playerCheckpointCrossed=playerCheckpointCrossed +1;
			// Wrapping past the last waypoint starts a new lap. The race counts as finished only
			// once lapCount is strictly greater than noOfLaps.
			if (currentWaypoint >= waypoints.length) {
				currentWaypoint = 0;
				Constant_Init.lapCount=Constant_Init.lapCount+1;
				laplabel.text=Constant_Strings.LAP+ ": "+ Constant_Init.lapCount +" / "+(Constant_Init.noOfLaps);				
				if( Constant_Init.lapCount > Constant_Init.noOfLaps ) {
					
					animationPlaying_Script.playerDone=true;
					// Places 1 to 3 set gameState 1 and any lower place sets 2. positiontracker
					// stops overwriting playerPosition once gameState reaches 1.
					if(Constant_Init.playerPosition<=3)
						Constant_Init.gameState=1;
					else
						Constant_Init.gameState=2;
				}
			}
		}
	}
}
