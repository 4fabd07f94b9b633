using UnityEngine;
using UnityEngine.UI;
using UnityEngine.EventSystems;
using System.Collections;
using System.Collections.Generic;

[RequireComponent (typeof(Rigidbody))]
public class RCCCarControllerV2 : MonoBehaviour {

	private Rigidbody rigid;
	internal bool sleepingRigid = false;
	
	/// <summary>
	/// Wheel type choise enum.  FWD : Front Wheel Drive, RWD : Rear Wheel Drive, AWD : All Wheel Drive .
	/// </summary>
	public enum WheelType{FWD, RWD, AWD , DRIFT};
	public float gyroTiltMultiplier = 2f;
	public bool autoFindButtons = true;

	public bool applyEngineTorqueToExtraRearWheelColliders = true;

	public WheelType _wheelTypeChoise = WheelType.RWD;
	public bool canControl = true;								//	Can the player control or not?

	[HideInInspector]public float fuelInput = 1;				//	Set to 0 if there is no fuel input.
	public static int IN_WATER;
	[HideInInspector]public float boostInput = 1;

	public bool mobileController = false;						//	Use Accelerometer mobile controller option or use GUI Buttons opetion? 
	public MobileGUIType _mobileControllerType = MobileGUIType.UIController;
	public enum MobileGUIType{UIController , NGUIController}
	public bool AIController = false;
	public bool dashBoard = false;								//	Use Dasboard or not? RPM , Gear , KM/H , ABS , ESP Lights
	public DashboardType _dashboardType = DashboardType.UIDashboard;
	public enum DashboardType{UIDashboard , NGUIDashboard}
	public bool useAccelerometerForSteer = false;				//	If the accelerometer bool is true , set it to true. Otherwise false.
	public bool steeringWheelControl = false;					//	If the steering wheel bool is true , set it to true. Otherwise false.
	public bool runEngineAtAwake = true;						//	Engine run when start the game.
	public bool canEngineStall = true;							//	Engine can stall.
	public bool autoReverse = true;								//	 If this enabled , player can control car at the same time for shift into reverse gear.
	public bool demoGUI = false;								//	Enable OnGUI.
	public bool showMobileControllerChangerButtons = false;		//	Shows mobile controller buttons for demo/testing.	

	private Vector3 defbrakePedalPosition;						//	Default position of the brake pedal.

	public RCCNGUIController gasPedalNGUI;
	public RCCNGUIController brakePedalNGUI;
	public RCCNGUIController leftArrowNGUI;
	public RCCNGUIController rightArrowNGUI;
	public RCCNGUIController handbrakeNGUI;
	public RCCNGUIController boostNGUI;

	public RCCUIController gasPedalUI;
	public RCCUIController brakePedalUI;
	public RCCUIController leftArrowUI;
	public RCCUIController rightArrowUI;
	public RCCUIController handbrakeUI;
	public RCCUIController boostUI;

	/////////////////////////////////////////////////
	private int GEAR_INT;
	/////////////////////////////////////////////////
	private int CNTRL;											//	Control type. Buttons, Steering Wheel or Accelerometer.
	public bool automaticGear = true;							//	Gear Shift type . Automatic Transmission or Manual Transmission

	public float engineTorque = 3000f;							//	Max Engine Torque. Increase torque if you want it to accelerate faster but do remeber it'll also increase your speed.
	public float maxEngineRPM = 7000f;							//	Max Engine RPM.
	public float minEngineRPM = 1000f;							//	Min Engine RPM.

	public float steerAngle = 40f;								//	Max possible steering angle of front wheels.
	public float highspeedsteerAngle = 10f;						//	Max possible steering angle of front wheels at highest speed.
	public float highspeedsteerAngleAtspeed = 80f;				//	"Highest Speed" definition.  If car reaches to 80 KM/H , steering angle of wheels will be "highspeedsteerAngle" variable.
	public float antiRoll = 5000f;								//	Increase this value if your car reverse back when tries to steer on a ramp.
	public float downForce = 25f;								//	Force to Down.
	public float brake = 4000f;									//	Max Brake Torque.
	public float maxspeed = 220f;								//	Max Speed. 

	public int totalGears = 6;									//	Total available gear ratios.
	[Range(0f , .5f)]
	public float gearShiftingDelay = .35f;						//	Delay for frozen time while shifting gears and changing gear ratios.

	public bool autoGenerateGearCurves = true;					//	Generating all torque curves at start by script. Remove this script if you want to set and change them manually.
	public bool autoGenerateTargetSpeedsForChangingGear = true; //	Generating tager speeds for changing gears according to max possible speed of car and total gears.

	//	***** Sounds Start *****
	[Range(0.25f , 1f)]
	public float minEngineSoundPitch = 0.75f;					//	Pitch of engine sound when engine at minimum RPM.
	[Range(1.25f , 2f)]
	public float maxEngineSoundPitch = 1.75f;					//	Pitch of engine sound when engine at maximum RPM.
	[Range(0f , 1f)]
	public float minEngineSoundVolume = 0.05f;					//	Base Engine Sound Volume while gas pedal isn't pressed.
	[Range(0f , 1f)]
	public float maxEngineSoundVolume = 0.85f;					//	Max volume of engine sound helps for control smooth fading while RPM input.
	[Range(0f , 1f)]
	public float maxGearShiftingSoundVolume = 0.3f;				//	Max volume of burst sound while shifting gears.
	[Range(0f , 1f)]
	public float maxSkidSoundVolume = 1f;						//	Max volume of skid volume.
	[Range(0f , 1f)]
	public float maxCrashSoundVolume = 1f;						//	Max volume of crash sound.
	[Range(0f , 1f)]
	public float maxWindSoundVolume = 0.25f;					//	Max volume of wind sound.
	[Range(0f , 1f)]
	public float maxBrakeSoundVolume = 0.2f;					//	Max volume of brake sound.
	//	***** Sounds End *****

	//	***** Smoke Start *****
	private System.Collections.Generic.List<ParticleSystem> _wheelSlipAsphalt = new System.Collections.Generic.List<ParticleSystem>();
	private System.Collections.Generic.List<ParticleSystem> _wheelSlipSand = new System.Collections.Generic.List<ParticleSystem>();			//	Particles for wheel slip at sand.
	private System.Collections.Generic.List<ParticleSystem> _wheelSlipGrass = new System.Collections.Generic.List<ParticleSystem>();		//	Particles for wheel slip at grass.
	//	***** Smoke End *****

	//	***** Lean Start *****

	public float chassisVerticalLean = 4;							//	Multiplier of Vertical Lean while accelerating and braking.
	public float chassisHorizontalLean = 4;							//	Multiplier of Horizontal Lean while accelerating and braking.
	//	***** Lean End *****
	
	//	***** Damage Start *****
	public bool useDamage = true;								//	Use Damage or not.
	public float randomizeVertices = 1f;							//	Randomizes damaged vertex position.
	public float damageRadius = .5f;							//	Max radius of damaged area.
	private float minimumVertDistanceForDamagedMesh = .002f;	//	Minimum distance for calculating damaged or not.
	[HideInInspector]public bool sleep = true;					//	Bool for calculatin repair.
	public float maximumDamage = .5f;							//	How much damage can deform at max?
	private float minimumCollisionForce = 5f;					//	Trigger it only if the collision force is higher than this value.
	public float damageMultiplier = 1f;							//	Increase if you want to deform mesh easier.

	public int maximumContactSparkle = 5;						//	Max total contact/collider spark can be instantiated at time.
	private System.Collections.Generic.List<ParticleSystem> contactSparkleList = new System.Collections.Generic.List<ParticleSystem>(); //	Collected all contact possibles in list.
	Quaternion rot = Quaternion.identity;												//	Random rotation of contact sparkles.
	//	***** Damage End *****

	//	***** Steering Helper *****
	[Range(0f , 1f)]
	public float steerHelper = 0.1f;							//	Helps to prevent flipping while steering on ramps.
    public bool ABS = true;                                     //  Use ABS or not.
    public bool TCS = true;										//  Use TCS or not.
    public bool ESP = true;                                     //  Use ESP or not.
    public bool steeringHelper = true;                          //  Use steering helper or not.
    [Range(0.05f , 0.5f)]
    public float ABSThreshold = 0.35f;							//	Sensetivity of the ABS.
    [Range(0.05f , 0.5f)]
    public float TCSThreshold = 0.25f;							//	Sensetivity of the TCS.
    [Range(0 , 1f)]
    public float TCSStrength = 1f;								//	Affects strength of the TCS.
    [Range(0.05f , 0.5f)]
    public float ESPThreshold = 0.25f;							//	Sensetivity of the ESP.
    [Range(0.1f , 1f)]
    public float ESPStrength = 0.5f;                            //  Affects strength of the ESP.
	//	***** Steering Helper End *****

	//	***** Steering Wheel Start *****
	public float steeringWheelMaximumsteerAngle = 270;			//	Maximum steering angle of Steering Wheel.
	public float steeringWheelResetPosSpeed = 10;				//	Reset speed of delta angle of Steering Wheel.
	public float steeringWheelCenterDeadZoneRadius = 5;			//	Dead zone radius.
	public float steeringWheelDefaultAlpha = .5f;				//	Default alpha of Steering Wheel.
	public float steeringWheelActiveAlpha = 1f;					//	Alpha when it pressed.
	public bool steeringWheelInteractable = true;				//	Usable or not?
	public GameObject steeringWheelGameObject;					//	SteeringWheel Image as GameObject.
	public Image steeringWheelTexture;							//	SteeringWheel Image as UI.Texture
	public float steeringWheelAngle = 0;						//	Current steering wheel angle in degrees.

	private RectTransform steeringWheelRect;					//	SteeringWheel Texture as RectTransform.
	private CanvasGroup steeringWheelCanvasGroup;				//	SteeringWheel Texture as CanvasGroup.

	private float steeringWheelTempAngle = 0;					//	Temp Steering Wheel Angle in degrees.
	private float steeringWheelNewAngle = 0;					//	New Steering Wheel Angle in degrees.
	private bool steeringWheelPressed;							//	Bool for Steering Wheel pressed or not?
	private Vector2 steeringWheelCenter = new Vector2();		//	Center of the SteeringWheel Texture.
	private Vector2 steeringWheelTouchPos = new Vector2();		//	Last pressed position.
	private EventTrigger eventTrigger;							//	SteeringWheel EventTrigger.
	//	***** Steering Wheel End *****

	// Public variables that we need to set for Wheel Colliders, Wheel Transforms and Particle Systems.
	public Transform	FrontLeftWheelTransform;
	public Transform	FrontRightWheelTransform;
	public Transform	RearLeftWheelTransform;
	public Transform	RearRightWheelTransform;
	public WheelCollider FrontLeftWheelCollider;
	public WheelCollider FrontRightWheelCollider;
	public WheelCollider RearLeftWheelCollider;
	public WheelCollider RearRightWheelCollider;
	private WheelCollider[] allWheelColliders;
	private WheelFrictionCurve sidewaysFriction;
	private WheelFrictionCurve forwardFriction;

	public Transform[] ExtraRearWheelsTransform;
	public WheelCollider[] ExtraRearWheelsCollider;
	public Transform SteeringWheel;
	public Transform COM;

	public bool engineRunning;									//	Engine status
	private bool canGoReverseNow;								//	Can go reverse now?

	public AnimationCurve[] 	engineTorqueCurve;
	public float[] gearSpeed;
public static float	my_speed;
public static float	my_rpm;
	public float speed;											//	Speed of the vehicle.
	private float resetTime;

	private float defSteerAngle;
	public int currentGear;										//	Current gear.
	public bool changingGear;									//	Gear changing now?
	public bool reverseGear;									//	Reverse gear check.

	private float _rotationValueFL , _rotationValueFR , _rotationValueRL , _rotationValueRR;		//	Extra wheel animation.
	private float[] _rotationValueExtra;

	private float acceleration;									//	Acceleration.
	private float lastVelocity;									//	Last velocity for acceleration calculation.
	private bool engineStarting;								//	Engine starting now?

	private AudioSource engineStartSound;						//	Engine String Sound AudioSource.
	public AudioClip engineStartClip;							//	Engine String Sound AudioClip.

	private AudioSource engineSoundOn;							//	Engine Sound ON AudioSource.
	public AudioClip engineClipOn;								//	Engine Sound ON AudioClip.

	private AudioSource engineSoundOff;							//	Engine Sound OFF AudioSource.
	public AudioClip engineClipOff;								//	Engine Sound OFF AudioClip.

	private AudioSource gearShiftingSound;						//	Gear Shifting Sound AudioSource.
	public AudioClip[] gearShiftingClips;						//	Gear Shifting Sound AudioClips.

	private AudioSource crashSound;								//	Crash Sound AudioSource.
	public AudioClip[] crashClips;								//	Crash Sound AudioClips.

	private AudioSource windSound;								//	Wind Sound AudioSource.
	public AudioClip windClip;									//	Wind Sound AudioClips.

	private AudioSource brakeSound;								//	Brake Sound AudioSource.
	public AudioClip brakeClip;									//	Brake Sound AudioClips.

	private AudioSource skidSound;								//	Skid Sound AudioSource.
	public AudioClip asphaltSkidClip;							//	Asphalt Skid Sound AudioClips.
	public AudioClip grassSkidClip;								//	Grass Skid Sound AudioClips.
	public AudioClip sandSkidClip;								//	Sand Skid Sound AudioClips.

	private GameObject allAudioSources;							//	All created AudioSources will be parented to this game object for clean hierarchy.
	private GameObject allContactParticles;						//	All created contact particles will be parented to this game object for clean hierarchy.

	public PhysicMaterial asphaltPhysicsMaterial;				//	This physics material will be asigned asphalt wheel colliders when the car has been spawned.
	public PhysicMaterial grassPhysicsMaterial;					//	This physics material will be asigned grass wheel colliders when the car has been spawned.
	public PhysicMaterial sandPhysicsMaterial;					//	This physics material will be asigned sand wheel colliders when the car has been spawned.
	public PhysicMaterial terrainPhysicsMaterial;				//	This physics material will be asigned terrain wheel colliders when the car has been spawned.
	public bool UseTerrainSplatMapForGroundPhysics = false;		// 	Use TerrainSplatMap alpha maps to get that terrain's physics material at front left wheel's position.
	public int terrainSplatMapAsphaltIndex = 0;					//	 Asphalt index at terrain's splat map.
	public int terrainSplatMapGrassIndex = 0;					//	 Grass index at terrain's splat map.
	public int terrainSplatMapSandIndex = 0;					//	 Sand index at terrain's splat map.

	[HideInInspector]public float gasInput = 0;					//	Gas pedal input.
	[HideInInspector]public float brakeInput = 0;				//	Brake pedal input.
	[HideInInspector]public float steerInput = 0;				//	Steering input.
	[HideInInspector]public float clutchInput = 0;				//	Clutch input.
	[HideInInspector]public float handbrakeInput = 0;			//	Handbrake input.
	private float engineRPM;									//	Engine RPM.

	private float wheelRPMToSpeed;

	public RCCDashboardInputs UIInputs;							//	Dashboard Inputs. UI.Image. Rev Needle and KM/H needle.
	public static float	BOOST_;							
	private RectTransform RPMNeedle;							//	Rev Needle as Transform. Converting this to GameObject.
	private RectTransform KMHNeedle;							//	KM/H Needle as Transform. Converting this to GameObject.

	public GameObject RPMNeedleNGUI;							//	Rev Needle as GameObject. 							
	public GameObject KMHNeedleNGUI;							//	KM/H Needle as GameObject. 							

	private float RPMNeedleRotation = 0;						//	Calculated Rev needle rotation.
	private float KMHNeedleRotation = 0;						//	Calculated KM/H needle rotation.
	private float smoothedNeedleRotation = 0;					//	Calculated Smoohted rotation.

	public enum GroundMaterial{Asphalt , Grass , Sand}			//	All ground physics matrials.
	public GroundMaterial _groundMaterial = GroundMaterial.Asphalt;
	public GameObject wheelSlipAsphalt;							//	Wheel Slip Effects. Asphalt.
	public GameObject wheelSlipSand;							//	Wheel Slip Effects. Sand.
	public GameObject wheelSlipGrass;							//	Wheel Slip Effects. Grass.
	public ParticleSystem[] exhaustGas;							//	Exhaust GameObjects.

	public GameObject chassis;									//	Body GameObject.
	private float horizontalLean;								//	Horizontal Lean.
	private float verticalLean;									//	Vertical Lean.
	//	***** Lean End *****

	//	***** Lights Start ***** 
	public Light[] headLights;									//	Head Lights.
	public Light[] brakeLights;									//	Brake Lights.
	public Light[] reverseLights;								//	Reverse Lights.
	public bool headLightsOn = false;							//	Are Lights On?
	private float brakeLightInput = 0;							//	Calculated brake light input.
	//	***** Lights End *****

	//	***** ShiftDetector Start ***** 
public	static bool REVERSE;
public static int CUR_GEAR;
	//	***** ShiftDetector End ***** 

	//	***** Damage Start *****
	public MeshFilter[] deformableMeshFilters;					//	Meshes must be deformed. Don't contain wheel meshes!
	private Vector3[] colliderVerts = null;

	private struct originalMeshVerts{							//	Calculating and storing original undeformed mesh.
		public Vector3[] meshVerts;
	}
	private originalMeshVerts[] originalMeshData;

	public GameObject contactSparkle;
	public bool repairNow = false;								//	For quick repair.
	//	***** Damage End *****

	//	***** Drift Start *****
	Vector3 localVector;										//	For calculating damage.
	float oldRotation;											//	Angle for Steer Helper.
	public bool ABSAct;											//	Is the ABS active? - For wheels Drive Type.
	public bool TCSAct;											//	Is the TCS active? - For wheels Drive Type.
	public bool ESPAct;											//	Is the ESP active? - For wheels Drive Type.
	//	***** Drift End *****

	/////////////////////////////////
	int DEFORM_;

	/////////////////////////////////
	internal float driftAngle;									//  Used for Counter-Steering if you choose wheel drive type as DRIFT.	
	private bool driftingNow;
	public bool applyCounterSteering = false;					//  If this enabled , player can control car with Counter-Steering at DRIFT wheel drive type.
																//  This is another feature for simulating drift cars. Player can control the car with Steering Input.
	//****************************


	public void SHIFT_UP(){

		// Upshift from reverse goes to first gear; at the top gear or while shifting nothing
		// happens.
		if(currentGear < totalGears - 1 && !changingGear){
			if(!reverseGear)
				StartCoroutine("ChangingGear", currentGear + 1);
			else
				StartCoroutine("ChangingGear", 0);
		}

	}

	public void SHIFT_DOWN(){

		// Downshift from gear 0 passes -1, which ChangingGear treats as reverse.
		if(currentGear >= 0)
			StartCoroutine("ChangingGear", currentGear - 1);

	}

	private void Awake (){

		if(Application.loadedLevel == 5)
		{
			headLightsOn = true;
		}


		// Checking if this car is using for AI or not.
		if(!GetComponent<RCCAICarController>())
			AIController = false;

	}

	private void Start (){

// These override inspector damage values for every car.
randomizeVertices = 100f;
damageRadius= 100f;
damageMultiplier = 30f;
		
		CNTRL= PlayerPrefs.GetInt("CONTROL");
		GEAR_INT = PlayerPrefs.GetInt("GEAR");

		rigid = GetComponent<Rigidbody> ();
		// Angular velocity is capped at 12 radians per second to limit spins.
		rigid.maxAngularVelocity = 12;

		Time.fixedDeltaTime = 0.02f;

		// finding all wheel colliders.
		allWheelColliders = GetComponentsInChildren<WheelCollider>();

		// Finding the first wheel collider to set vehicle substeps. Helps to prevent flipping.
		WheelCollider wheelCollider = GetComponentInChildren<WheelCollider>();
		// More substeps below and above the speed threshold keep wheel contact stable at speed.
		wheelCollider.ConfigureVehicleSubsteps (30, 20, 20);

		// Rotation values for extra wheel colliders at rear.
		_rotationValueExtra = new float[ExtraRearWheelsCollider.Length];



		// Setting default steer angle.
		defSteerAngle = steerAngle;

		// Creating "All Audio Sources" game object.
		allAudioSources = new GameObject ("All Audio Sources");
		allAudioSources.transform.SetParent (transform);
		allAudioSources.transform.localPosition = Vector3.zero;
		allAudioSources.transform.localRotation = Quaternion.identity;

		// Creating "All Particle Systems" game object.
		allContactParticles = new GameObject ("All Contact Particles");
		allContactParticles.transform.SetParent (transform);
		allContactParticles.transform.localPosition = Vector3.zero;
		allContactParticles.transform.localRotation = Quaternion.identity;

		// Getting neccessary inputs if player using RCC Dashboard. If not, disabling the dashboard.
		if (dashBoard && FindObjectOfType<RCCDashboardInputs>()) {

			// Getting all neccessary variables.
			UIInputs = FindObjectOfType<RCCDashboardInputs>();
			UIInputs.GetNeedles();

			if(_dashboardType == DashboardType.NGUIDashboard){
				RPMNeedleNGUI = UIInputs.RPMNeedleNGUI;
				KMHNeedleNGUI = UIInputs.KMHNeedleNGUI;
			}else{
				RPMNeedle = UIInputs.RPMNeedleUI;
				KMHNeedle = UIInputs.KMHNeedleUI;
			}

		} else if (dashBoard) {
			dashBoard = false;
		}

		// Finding RCC Mobile Buttons and assigning fake buttons.
		if (mobileController && autoFindButtons) {

			RCCMobileButtons findMobileButtons = FindObjectOfType<RCCMobileButtons>() ;
			if(_mobileControllerType == MobileGUIType.NGUIController){
				gasPedalNGUI = findMobileButtons.gasButton.GetComponent<RCCNGUIController>();
				brakePedalNGUI = findMobileButtons.brakeButton.GetComponent<RCCNGUIController>();
				leftArrowNGUI = findMobileButtons.leftButton.GetComponent<RCCNGUIController>();
				rightArrowNGUI = findMobileButtons.rightButton.GetComponent<RCCNGUIController>();
				if(findMobileButtons.handbrakeButton)handbrakeNGUI = findMobileButtons.handbrakeButton.GetComponent<RCCNGUIController>();
				if(findMobileButtons.boostButton)boostNGUI = findMobileButtons.boostButton.GetComponent<RCCNGUIController>();
			}else{
				gasPedalUI = findMobileButtons.gasButton.GetComponent<RCCUIController>();
				brakePedalUI = findMobileButtons.brakeButton.GetComponent<RCCUIController>();
				leftArrowUI = findMobileButtons.leftButton.GetComponent<RCCUIController>();
				rightArrowUI = findMobileButtons.rightButton.GetComponent<RCCUIController>();
				if(findMobileButtons.handbrakeButton)handbrakeUI = findMobileButtons.handbrakeButton.GetComponent<RCCUIController>();
				if(findMobileButtons.boostButton)boostUI = findMobileButtons.boostButton.GetComponent<RCCUIController>();
			}

			if(findMobileButtons.steeringWheel)
				steeringWheelTexture = findMobileButtons.steeringWheel.GetComponent<Image>();

		} 

		if(!AIController){
			maxEngineSoundVolume = PlayerPrefs.GetFloat("ENGINE_VOLUME");
			// Saved HELP level 0 turns the helper off; 1 to 3 set strength 0.1, 0.4 and 0.7.
			if(PlayerPrefs.GetInt("HELP") == 0)
			{steeringHelper = false;	steerHelper = 0f;}

			if(PlayerPrefs.GetInt("HELP") == 1){steerHelper=0.1f;}
			if(PlayerPrefs.GetInt("HELP") == 2){steerHelper=0.4f;}
			if(PlayerPrefs.GetInt("HELP") == 3){steerHelper=0.7f;}

			if(PlayerPrefs.GetInt("ABS") == 0)
			{ABS = false;}

			if(PlayerPrefs.GetInt("ABS") == 1)
			{ABS = true;}

			if(PlayerPrefs.GetInt("ESP") == 0)
			{ESP = false;}

			if(PlayerPrefs.GetInt("ESP") == 1)
			{ESP = true;}

			if(PlayerPrefs.GetInt("TCS") == 0)
			{TCS = false;}

			if(PlayerPrefs.GetInt("TCS") == 1)
			{TCS = true;}

			// This scene turns off all driving aids regardless of saved settings.
			if(Application.loadedLevel == 4)
			{TCS = false;ABS = false;ESP = false;steerHelper=0f;steeringHelper = false;}


			if(Application.loadedLevel == 5)
			{ CNTRL = 0;
				engineTorque = GAME_MANAGER.DRAG_TORQUE ;
				}




		}

		// Setting mobile controller.
		MobileGUI ();

		if (!AIController) {

			if (Application.loadedLevel == 5){
				automaticGear = false;
				gearShiftingDelay = 0.2f;
				
			}else{
			// Saved GEAR 0 is automatic with a slower shift, 1 manual with a faster one.
			if (GEAR_INT == 0){automaticGear = true;
			gearShiftingDelay = 0.5f;
			}

				if (GEAR_INT == 1){automaticGear = false;
					gearShiftingDelay = 0.2f;
					}
			}

				if(Application.loadedLevel != 0)
			{

				// Saved CONTROL picks arrows 0, steering wheel 1, tilt 2; the wheel and tilt modes
				// hide arrow images.
				if (CNTRL == 0){ 
					mobileController = true;
				steeringWheelControl = false;
				useAccelerometerForSteer = false;
				}

				if (CNTRL == 1){ 
					mobileController = true;
				steeringWheelControl = true;
				useAccelerometerForSteer = false;
					SteeringWheelInit ();
				leftArrowUI.GetComponent<Image>().enabled = false;
				rightArrowUI.GetComponent<Image>().enabled = false;
				}

				if (CNTRL == 2){ 
					mobileController = true;
				steeringWheelControl = false;
				useAccelerometerForSteer = true;
					gyroTiltMultiplier=PlayerPrefs.GetInt("TILT");
				leftArrowUI.GetComponent<Image>().enabled = false;
				rightArrowUI.GetComponent<Image>().enabled = false;
				}
				

			}



		}


		if(!AIController)
		{
			SET_UPGRADE();
		
			DEFORM_= PlayerPrefs.GetInt("DEFORM");
		SoundsInitialize ();
		SmokeInit ();
		// Initialize damages if using.
		if (DEFORM_ == 1) {
			if (useDamage)
				DamageInit ();
		} else {
			useDamage = false;
		}
		}

		// Target speeds for changing gear: max speed shared evenly by the gears.
		if(autoGenerateTargetSpeedsForChangingGear){
			gearSpeed = new float[totalGears];
			for(int i = 0; i < totalGears; i++){
				gearSpeed[i] = Mathf.Lerp(0f, maxspeed, (float)(i + 1) / totalGears);
			}
		}

		// Torque curves by wheel speed: full from where the gear below ends (first gear: half its target speed), none a quarter past this gear's target speed; higher gears pull weaker from standstill.
		if(autoGenerateGearCurves){
			engineTorqueCurve = new AnimationCurve[totalGears];
			for(int i = 0; i < totalGears; i++){
				engineTorqueCurve[i] = new AnimationCurve(new Keyframe(0f, 1f - (float)i / totalGears), new Keyframe(i == 0 ? gearSpeed[0] / 2f : gearSpeed[i - 1], 1f), new Keyframe(gearSpeed[i] * 1.25f, 0f));
			}
		}

		// Start the engine if using.
		if(Application.loadedLevel == 0)
		{canControl = false;}
		else
		{canControl = true;}


		maxEngineSoundPitch = 1.5f;

		if(runEngineAtAwake)
			KillOrStartEngine ();

	}

		public void SET_UPGRADE()
		{
			// Upgrades apply only to the player in scene 1; each saved level from 0 to 9 maps to a
			// fixed value, others leave values unchanged.
			if(!AIController && Application.loadedLevel == 1){
			if(PlayerPrefs.GetInt("STEER") == 0)
			{ steerAngle = 37f;	highspeedsteerAngle = 10f;	highspeedsteerAngleAtspeed = 40f; }

			if(PlayerPrefs.GetInt("STEER") == 1)
			{ steerAngle = 39f;	highspeedsteerAngle = 12f;	highspeedsteerAngleAtspeed = 43f; }

			if(PlayerPrefs.GetInt("STEER") == 2)
			{ steerAngle = 41f;	highspeedsteerAngle = 14f;	highspeedsteerAngleAtspeed = 46f; }

			if(PlayerPrefs.GetInt("STEER") == 3)
			{ steerAngle = 43f;	highspeedsteerAngle = 16f;	highspeedsteerAngleAtspeed = 49f; }

			if(PlayerPrefs.GetInt("STEER") == 4)
			{ steerAngle = 45f;	highspeedsteerAngle = 18f;	highspeedsteerAngleAtspeed = 52f; }

			if(PlayerPrefs.GetInt("STEER") == 5)
			{ steerAngle = 47f;	highspeedsteerAngle = 20f;	highspeedsteerAngleAtspeed = 55f; }

			if(PlayerPrefs.GetInt("STEER") == 6)
			{ steerAngle = 49f;	highspeedsteerAngle = 22f;	highspeedsteerAngleAtspeed = 58f; }

			if(PlayerPrefs.GetInt("STEER") == 7)
			{ steerAngle = 51f;	highspeedsteerAngle = 24f;	highspeedsteerAngleAtspeed = 61f; }

			if(PlayerPrefs.GetInt("STEER") == 8)
			{ steerAngle = 53f;	highspeedsteerAngle = 26f;	highspeedsteerAngleAtspeed = 64f; }

			if(PlayerPrefs.GetInt("STEER") == 9)
			{ steerAngle = 55f;	highspeedsteerAngle = 28f;	highspeedsteerAngleAtspeed = 67f; }

			defSteerAngle = steerAngle;



			if(PlayerPrefs.GetInt("BRAKE") == 0)
			{brake = 2500f;}

			if(PlayerPrefs.GetInt("BRAKE") == 1)
			{brake = 2700f;}

			if(PlayerPrefs.GetInt("BRAKE") == 2)
			{brake = 2900f;}

			if(PlayerPrefs.GetInt("BRAKE") == 3)
			{brake = 3100f;}

			if(PlayerPrefs.GetInt("BRAKE") == 4)
			{brake = 3300f;}

			if(PlayerPrefs.GetInt("BRAKE") == 5)
			{brake = 3500f;}

			if(PlayerPrefs.GetInt("BRAKE") == 6)
			{brake = 3700f;}

			if(PlayerPrefs.GetInt("BRAKE") == 7)
			{brake = 3900f;}

			if(PlayerPrefs.GetInt("BRAKE") == 8)
			{brake = 4100f;}

			if(PlayerPrefs.GetInt("BRAKE") == 9)
			{brake = 4300f;}
			
			

			if(PlayerPrefs.GetInt("MAX_SPEED") == 0)
			{maxspeed = 140f;}

			if(PlayerPrefs.GetInt("MAX_SPEED") == 1)
			{maxspeed = 150f;}

			if(PlayerPrefs.GetInt("MAX_SPEED") == 2)
			{maxspeed = 160f;}

			if(PlayerPrefs.GetInt("MAX_SPEED") == 3)
			{maxspeed = 170f;}

			if(PlayerPrefs.GetInt("MAX_SPEED") == 4)
			{maxspeed = 180f;}

			if(PlayerPrefs.GetInt("MAX_SPEED") == 5)
			{maxspeed = 190f;}

			if(PlayerPrefs.GetInt("MAX_SPEED") == 6)
			{maxspeed = 200f;}

			if(PlayerPrefs.GetInt("MAX_SPEED") == 7)
			{maxspeed = 210f;}

			if(PlayerPrefs.GetInt("MAX_SPEED") == 8)
			{maxspeed = 220f;}

			if(PlayerPrefs.GetInt("MAX_SPEED") == 9)
			{maxspeed = 230f;}	



			if(PlayerPrefs.GetInt("ENGINE") == 0)
			{engineTorque = 2000f;}

			if(PlayerPrefs.GetInt("ENGINE") == 1)
			{engineTorque = 2300f;}

			if(PlayerPrefs.GetInt("ENGINE") == 2)
			{engineTorque = 2600f;}

			if(PlayerPrefs.GetInt("ENGINE") == 3)
			{engineTorque = 2900f;}

			if(PlayerPrefs.GetInt("ENGINE") == 4)
			{engineTorque = 3100f;}

			if(PlayerPrefs.GetInt("ENGINE") == 5)
			{engineTorque = 3400f;}

			if(PlayerPrefs.GetInt("ENGINE") == 6)
			{engineTorque = 3700f;}

			if(PlayerPrefs.GetInt("ENGINE") == 7)
			{engineTorque = 4000f;}

			if(PlayerPrefs.GetInt("ENGINE") == 8)
			{engineTorque = 4300f;}

			if(PlayerPrefs.GetInt("ENGINE") == 9)
			{engineTorque = 4600f;}		

			}

		}


	public void CreateWheelColliders(){
		
		List<Transform> allWheels = new List<Transform>();
		
		// Creating all Wheel Collider Holders...
		allWheels.Add(FrontLeftWheelTransform);
		allWheels.Add(FrontRightWheelTransform);
		allWheels.Add(RearLeftWheelTransform);
		allWheels.Add(RearRightWheelTransform);
		
		// Without the front left wheel assigned nothing is created.
		if(allWheels[0] == null){
			return;
		}
			
		// Match rotation
		transform.rotation = Quaternion.identity;
		
		// Creating a new holder for wheel colliders.
		GameObject colliders = new GameObject("Wheel Colliders");
		colliders.transform.SetParent(transform);
		colliders.transform.localRotation = Quaternion.identity;
		colliders.transform.localPosition = Vector3.zero;
		colliders.transform.localScale = Vector3.one;
		
		foreach(Transform t in allWheels){
			
			// Creating Wheel collider of each wheels...
			GameObject wheel = new GameObject(t.transform.name);
			wheel.transform.position = t.transform.position;
			wheel.transform.rotation = transform.rotation;

			// Changing Wheel Holder.
			wheel.transform.name = t.transform.name;
			wheel.transform.SetParent(colliders.transform);
			wheel.transform.localScale = Vector3.one;
			
			// Adding wheel collider.
			wheel.AddComponent<WheelCollider>();
			// Radius comes from the mesh half height divided by car scale so it matches after
			// scaling.
			wheel.GetComponent<WheelCollider>().radius = t.GetComponent<MeshRenderer>().bounds.extents.y / transform.localScale.y;			// Setting radius from mesh.
			wheel.AddComponent<RCCWheelCollider>();
			
			// Setting collider settings.
			JointSpring spring = wheel.GetComponent<WheelCollider>().suspensionSpring;
			spring.spring = 35000.0f;
			spring.damper = 1500.0f;
			wheel.GetComponent<WheelCollider>().suspensionSpring = spring;
			wheel.GetComponent<WheelCollider>().suspensionDistance = 0.2f;
			wheel.GetComponent<WheelCollider>().forceAppPointDistance = 0.15f;
			wheel.GetComponent<WheelCollider>().mass = 125.0f;
			wheel.GetComponent<WheelCollider>().wheelDampingRate = 1.0f;
			sidewaysFriction = wheel.GetComponent<WheelCollider>().sidewaysFriction;
			forwardFriction = wheel.GetComponent<WheelCollider>().forwardFriction;
			forwardFriction.extremumSlip = 0.4f;
			forwardFriction.extremumValue = 1.0f;
			forwardFriction.asymptoteSlip = 0.8f;
			forwardFriction.asymptoteValue = 0.75f;
			forwardFriction.stiffness = 1.0f;
			sidewaysFriction.extremumSlip = 0.25f;
			sidewaysFriction.extremumValue = 1.0f;
			sidewaysFriction.asymptoteSlip = 0.5f;
			sidewaysFriction.asymptoteValue = 0.75f;
			sidewaysFriction.stiffness = 1.0f;
			wheel.GetComponent<WheelCollider>().sidewaysFriction = sidewaysFriction;
			wheel.GetComponent<WheelCollider>().forwardFriction = forwardFriction;
			
		}
		
		WheelCollider[] allColliders = new WheelCollider[allWheels.Count];
		
		// Finding all wheel colliders.
		allColliders = GetComponentsInChildren<WheelCollider>();
		
		// Asigning all wheel colliders to vehicle.
		FrontLeftWheelCollider = allColliders[0];
		FrontRightWheelCollider = allColliders[1];
		RearLeftWheelCollider = allColliders[2];
		RearRightWheelCollider = allColliders[3];
		
	}

	public void SoundsInitialize(){

		engineSoundOn = RCCCreateAudioSource.NewAudioSource (gameObject , "Engine Sound On AudioSource" , 5f , 100f , 0f , engineClipOn , true , true , false);
		engineSoundOff = RCCCreateAudioSource.NewAudioSource (gameObject , "Engine Sound Off AudioSource" , 5f , 100f , 0f , engineClipOff , true , true , false);
		if(!AIController)
			engineSoundOn.GetComponent<AudioSource>().spatialBlend = 0f;

		if(!AIController){
			windSound = RCCCreateAudioSource.NewAudioSource (gameObject , "Wind Sound AudioSource" , 5f , 10f , 0f , windClip , true , true , false);
			brakeSound = RCCCreateAudioSource.NewAudioSource (gameObject , "Brake Sound AudioSource" , 5f , 10f , 0f , brakeClip , true , true , false);
			skidSound = RCCCreateAudioSource.NewAudioSource (gameObject , "Skid Sound AudioSource" , 5f , 50f , 0f , asphaltSkidClip , true , false , false);
			skidSound.GetComponent<AudioSource>().spatialBlend = 0f;
			brakeSound.GetComponent<AudioSource>().spatialBlend = 0f;
			windSound.GetComponent<AudioSource>().spatialBlend = 0f;
		}

	}

	public void KillOrStartEngine(){
		
		// A call during start-up is ignored so the coroutine cannot run twice.
		if (engineRunning && !engineStarting)
			engineRunning = false;
		else if (!engineStarting)
			StartCoroutine ("StartEngine");
	}

	public IEnumerator StartEngine(){

		engineRunning = false;
		engineStarting = true;

		if (!engineRunning)
			engineStartSound = RCCCreateAudioSource.NewAudioSource (gameObject , "Engine Start AudioSource" , 5f , 10f , 1f , engineStartClip , false , true , true);
		yield return new WaitForSeconds(1f);
		engineRunning = true;
		yield return new WaitForSeconds(1f);
		engineStarting = false;
		
	}

	public void SmokeInit(){
		// Wheel Slip Smoke Effects
		if(wheelSlipAsphalt){

			for(int i=0; i<allWheelColliders.Length ; i++){
				GameObject fx = (GameObject)Instantiate(wheelSlipAsphalt , transform.position , transform.rotation);
				_wheelSlipAsphalt.Add(fx.GetComponent<ParticleSystem>());
				fx.GetComponent<ParticleSystem>().enableEmission = false;
				fx.transform.SetParent(allWheelColliders[i].transform);
				fx.transform.localPosition = Vector3.zero;
			}

		}

		if(wheelSlipSand){
			
			for(int i=0; i<allWheelColliders.Length ; i++){
				GameObject fx = (GameObject)Instantiate(wheelSlipSand , transform.position , transform.rotation);
				_wheelSlipSand.Add(fx.GetComponent<ParticleSystem>());
				fx.GetComponent<ParticleSystem>().enableEmission = false;
				fx.transform.SetParent(allWheelColliders[i].transform);
				fx.transform.localPosition = Vector3.zero;
			}
			
		}
		
		if(wheelSlipGrass){
			
			for(int i=0; i<allWheelColliders.Length ; i++){
				GameObject fx = (GameObject)Instantiate(wheelSlipGrass , transform.position , transform.rotation);
				_wheelSlipGrass.Add(fx.GetComponent<ParticleSystem>());
				fx.GetComponent<ParticleSystem>().enableEmission = false;
				fx.transform.SetParent(allWheelColliders[i].transform);
				fx.transform.localPosition = Vector3.zero;
			}
		}
	}

	public void DamageInit(){

		if(deformableMeshFilters.Length < 1){

			MeshFilter[] allMeshes = GetComponentsInChildren<MeshFilter>();
			List<MeshFilter> meshesList = new List<MeshFilter>();

			foreach(MeshFilter m in allMeshes){

				// With no meshes assigned, every child mesh except the four wheels is deformable.
				if(m.gameObject != FrontLeftWheelTransform.gameObject && m.gameObject != FrontRightWheelTransform.gameObject && m.gameObject != RearLeftWheelTransform.gameObject && m.gameObject != RearRightWheelTransform.gameObject)
					meshesList.Add(m);

			}

			deformableMeshFilters = meshesList.ToArray();

		}

		// Calculates and stores original mesh data if null.
		LoadOriginalMeshData();

		if(contactSparkle){
			
			for(int i = 0; i < maximumContactSparkle ; i++){
				GameObject p = (GameObject)Instantiate(contactSparkle , transform.position , Quaternion.identity);
				p.transform.SetParent(allContactParticles.transform);
				contactSparkleList.Add(p.GetComponent<ParticleSystem>());
				p.GetComponent<ParticleSystem>().enableEmission = false;
			}
			
		}


	}

	private void SteeringWheelInit(){

		steeringWheelGameObject = steeringWheelTexture.gameObject;
		steeringWheelRect = steeringWheelTexture.rectTransform;
		steeringWheelCanvasGroup = steeringWheelTexture.GetComponent<CanvasGroup>();
		steeringWheelCenter = steeringWheelRect.position;
		steeringWheelCanvasGroup.alpha = steeringWheelDefaultAlpha;
		SteeringWheelEventsInit();

	}

	private void LoadOriginalMeshData() {

		// Vertices are copied once; every deformable mesh index must match the stored array index.
		originalMeshData = new originalMeshVerts[deformableMeshFilters.Length];
		
		for (int i = 0 ; i < deformableMeshFilters.Length ; i ++){
			originalMeshData[i].meshVerts = deformableMeshFilters[i].mesh.vertices;
		}
	}
	private void Damage(){

		// Repairing while not sleeping.
		if(!sleep && repairNow){

			sleep = true;

			for(int i = 0 ; i < deformableMeshFilters.Length; i++){

				Vector3[] vertices = deformableMeshFilters[i].mesh.vertices;

				if(originalMeshData == null){
					LoadOriginalMeshData();
				}

				// Repair mesh to undeformed mesh.
				for(int k = 0  ; k < vertices.Length ; k++){
					// Each frame vertices move twice deltaTime of the remaining gap back to the
					// stored mesh, so repair slows as it nears.
					vertices[k] += (originalMeshData[i].meshVerts[k] - vertices[k]) * (Time.deltaTime * 2);
					// Any vertex still farther than the minimum distance keeps repair running;
					// repairNow clears only when every mesh is within it.
					if((originalMeshData[i].meshVerts[k] - vertices[k]).magnitude >= minimumVertDistanceForDamagedMesh)	// Set to not sleep if vert distances is bigger than may.
					{
						sleep = false;
					}
				}
				
				// Set vertices to mesh.
				deformableMeshFilters[i].mesh.vertices = vertices;

				// Recalculate normals and bounds of mesh.
				deformableMeshFilters[i].mesh.RecalculateNormals();
				deformableMeshFilters[i].mesh.RecalculateBounds();
				
			}

			if(sleep) repairNow = false;

		}
	}
	
	private void DeformMesh(Mesh mesh, Vector3[] originalMesh, Collision collision , float cos , Transform meshTransform , Quaternion rot) {
		
		Vector3[] vertices = mesh.vertices;
		
		foreach (ContactPoint contact in collision.contacts){
			
			// Convert contact point to local space.
			Vector3 point = meshTransform.InverseTransformPoint(contact.point);

			// Change local vertices positions directly if damage radius higher than 0.
			for ( int i = 0 ; i < vertices.Length ; i ++){
				if((point - vertices[i]).magnitude < damageRadius){

					// Displacement falls off linearly from full at the contact to zero at
					// damageRadius, scaled by cos, plus a small random jitter.
					vertices[i] += rot * (localVector * (damageRadius - (point - vertices[i]).magnitude) / damageRadius * cos + Random.onUnitSphere * (randomizeVertices / 500));

					// If maximum damage higher than 0
					if(maximumDamage > 0){

						// Maximum possible damage.
						if((vertices[i] - originalMesh[i]).magnitude > maximumDamage)
							vertices[i] = originalMesh[i] + ((vertices[i] - originalMesh[i]).normalized * maximumDamage);

					}


				}

			}
		}
		
		// Set mesh.
		mesh.vertices = vertices;
		mesh.RecalculateNormals();
		mesh.RecalculateBounds();
		
	}
	
	private void CollisionParticles(Vector3 contactPoint){

		// The first sparkle still playing stops the loop, so one hit never restarts particles
		// already in use.
		for(int i = 0 ; i < contactSparkleList.Count ; i++){
			if(contactSparkleList[i].isPlaying)return;
			contactSparkleList[i].transform.position = contactPoint;
			contactSparkleList[i].enableEmission = true;
			contactSparkleList[i].Play();
		}

	}

	public void MobileGUI(){

		if(mobileController){

			if(_mobileControllerType == MobileGUIType.NGUIController)
				defbrakePedalPosition = brakePedalNGUI.transform.position;
			else
				defbrakePedalPosition = brakePedalUI.transform.position;

		}


	}

	private void LateUpdate () {


		


		if(Application.loadedLevel == 5 && AIController)
		mobileController=false;

my_rpm = engineRPM;
my_speed  = speed;


		// These checks run once every 15 frames.
		if(Time.frameCount%15 == 0)
{

if(TIMER1.ADS_FREE == 1)
{TIMER1.ADS_FREE = 0;
gasPedalUI.input = 0f;
brakePedalUI.input = 0f;
leftArrowUI.input = 0f;
rightArrowUI.input = 0f;
brakePedalUI.input = 0f;
	}

if(Time.timeScale == 0)
{ gasPedalUI.input = 0f;
brakePedalUI.input = 0f;
leftArrowUI.input = 0f;
rightArrowUI.input = 0f;
brakePedalUI.input = 0f;
steerInput = 0f;
gasInput = 0f;
handbrakeInput = 0f;
brakeInput = 0f;
			}


REVERSE = reverseGear;

//////////////////////////////////////////////////////////////////
if(DRIVER_XP.SET_PARAM == 1 )
{DRIVER_XP.SET_PARAM = 0;
SET_UPGRADE();
	}
			
if(WATER_CONTROL.WATER_FALIED == 1 )
{engineStarting = false;
canControl = false;}


if(MISSION_MANAGER.BUSY_NOW == 1 )
{gasPedalUI.input = 0f;
brakePedalUI.input = 0f;
leftArrowUI.input = 0f;
rightArrowUI.input = 0f;
brakePedalUI.input = 0f;
steerInput = 0f;
gasInput = 0f;
handbrakeInput = 0f;
brakeInput = 0f;
handbrakeInput = 0.5f;
}


// Any finished or failed mode locks control and clears every input.
if(
GAME_MANAGER.PARKOVKA_FALIED == 1 ||
GAME_MANAGER.PARKOVKA_FINISH == 1 ||
GAME_MANAGER.RACING_FINISH == 2 ||
GAME_MANAGER.DRIFT_FINISH == 1 ||
GAME_MANAGER.DRIFT_FALIED == 1 ||
GAME_MANAGER.RALLY_FINISH == 1 )
{handbrakeInput =0.1f;
canControl = false;
gasPedalUI.input = 0f;
brakePedalUI.input = 0f;
leftArrowUI.input = 0f;
rightArrowUI.input = 0f;
brakePedalUI.input = 0f;
steerInput = 0f;
gasInput = 0f;
handbrakeInput = 0f;
brakeInput = 0f;
}



//////////////////////////////////////////////////////////////////
look.STEER= steerInput;
look.GAS= gasInput;


if(gasInput > 0.8f || gasInput <-0.8f || steerInput >0.8f ||steerInput <-0.8f  )
	look.ANGLE=0f;


}


/////////////////////////////////////////////////////////////////////////////////////////////////////
if(Application.loadedLevel != 1 & GAME_MANAGER.start__race_timer < 3.5)
{canControl=false;}

if(Application.loadedLevel != 1 & GAME_MANAGER.start__race_timer > 3.5)
{canControl=true;

if(speed>1f & TIMER.race_start == 0)
{TIMER.race_start = 1;}

}


if(Application.loadedLevel == 4)
{

// In the drift scene fast loud skid marks drifting, silence clears it, slow skid sets state 2.
if(my_speed > 50f & skidSound.volume > 0.65f  )
	DRIFT_SCORES.DRIFTING=1;

if(skidSound.volume == 0 )
	DRIFT_SCORES.DRIFTING=0;

if(skidSound.volume > 0 & my_speed <45 )
	DRIFT_SCORES.DRIFTING=2;
}


/////////////////////////////////////////////////////////////////////////////////////////////////////



		// Controlling behaviours of the car if all requirements are good.
		if (canControl) {

			Lights ();

			// Auto-reset if vehicle turn upside down.
			ResetCar();
			
			if(!AIController && !mobileController)
				KeyboardControlling();



			if(steeringWheelControl && !steeringWheelRect && steeringWheelTexture)
				SteeringWheelInit();

		} else {

			if(!AIController){
				gasInput = 0f;
				brakeInput = 0f;
				handbrakeInput = 1f;
			}

		}

		// Gear Box
		GearBox ();


		if (!sleepingRigid) {
			
			// Align wheels in every frame.
			WheelAlign (FrontLeftWheelCollider, FrontLeftWheelTransform , _rotationValueFL);
			WheelAlign (FrontRightWheelCollider, FrontRightWheelTransform , _rotationValueFR);
			WheelAlign (RearLeftWheelCollider, RearLeftWheelTransform , _rotationValueRL);
			WheelAlign (RearRightWheelCollider, RearRightWheelTransform , _rotationValueRR);

			// Rotate wheels in every frame.
			_rotationValueFL = WheelRotation (FrontLeftWheelCollider, _rotationValueFL);
			_rotationValueFR = WheelRotation (FrontRightWheelCollider, _rotationValueFR);
			_rotationValueRL = WheelRotation (RearLeftWheelCollider, _rotationValueRL);
			_rotationValueRR = WheelRotation (RearRightWheelCollider, _rotationValueRR);

			// Extra Wheel alignment.
			if(ExtraRearWheelsCollider.Length > 0){
				for(int i = 0; i < ExtraRearWheelsCollider.Length ; i++){
					WheelAlign (ExtraRearWheelsCollider[i], ExtraRearWheelsTransform[i] , _rotationValueExtra[i]);
					_rotationValueExtra[i] = WheelRotation (ExtraRearWheelsCollider[i] , _rotationValueExtra[i]);
				}
			}

			for(int i = 0; i < allWheelColliders.Length ; i++){
				WheelCamber(allWheelColliders[i]);
			}

		}



		// Sounds
		if (!AIController) {

			// Ground Physics Material.
			if(Time.frameCount % 5 == 0)GroundPhysicsMaterial ();

			if(Application.loadedLevel != 0 )Sounds ();

			// Damage.
			if (DEFORM_ == 1 && useDamage & my_speed > 30) Damage ();

			// Lean
			if (chassis)
				Chassis ();

		}

		// Dashboard
		if(dashBoard && canControl)
			Dashboard ();

	}
	
	private void FixedUpdate () {

		// Controlling behaviours of the car if all requirements are good.
		if (canControl) {

			if(mobileController && !AIController){

				// Controlling for NGUI.
				if(_mobileControllerType == MobileGUIType.NGUIController)
					NGUIControlling();

				// Controlling for UI.
				if(_mobileControllerType == MobileGUIType.UIController)
					UIControlling();

				// Mobile Steering Inputs.
				MobileSteeringInputs();
								
			}

			SteeringWheelControlling();

		}

		// Engine
		Engine ();
								
		// Braking
		Braking ();
		
		// Anti-Roll Bars
		AntiRollBars ();
		
		// Force of gravity.
		DownForce ();

		DriftVariables ();

		// Smoke Everyday!
		SmokeWeedEveryday (_groundMaterial);
		
		// Applying steering to wheels.
		ApplySteering (FrontLeftWheelCollider);
		ApplySteering (FrontRightWheelCollider);
		
		// Steering Helper
		if(steeringHelper)	
			SteerHelper ();

		// ESPCheck
		if (ESP) {
			// Which rear or front wheel gets the corrective brake depends on the sign of yaw rate,
			// braking the wheel that opposes the spin.
			if (transform.TransformDirection (rigid.angularVelocity).y > 0) { ESPCheck (FrontLeftWheelCollider, FrontRightWheelCollider, RearLeftWheelCollider); ESPCheck (RearLeftWheelCollider, RearRightWheelCollider, FrontLeftWheelCollider); }
			if (transform.TransformDirection (rigid.angularVelocity).y < 0) { ESPCheck (FrontLeftWheelCollider, FrontRightWheelCollider, RearRightWheelCollider); ESPCheck (RearLeftWheelCollider, RearRightWheelCollider, FrontRightWheelCollider); }
		}

	}
	
	public void Engine (){

		if(!AIController)
		{

			if(LOCATION_MANAGER.CURRENT_MAP == 1 || Application.loadedLevel == 6)
			{
				// On this map or scene grass or water above the speed limits forces brakes and
				// cuts forward gas beyond 0.6 outside reverse.
				if(DIRT_ZONE.GRAZZ &  my_speed > 12) {handbrakeInput = 2555;brakeInput = 255;

				if(gasInput > 0.6 & !REVERSE ){gasInput = 0;}	}



				if(IN_WATER == 1 &  my_speed > 20) { brakeInput = 95;

					if(gasInput > 0.6 & !REVERSE ){gasInput = 0;}	}


				
			}
			
			
			
			// While control is locked the handbrake input is set far above 1, multiplying the rear
			// brake torque.
			if (!canControl)   handbrakeInput=9999;

			if(Camera.main.GetComponent<UnityStandardAssets.ImageEffects.VignetteAndChromaticAberration>().enabled)  {  handbrakeInput=9999;  gasInput=0;steerInput=0;	}

			
		}


		// Velocity of the car.
		speed = rigid.velocity.magnitude * 3.6f;

		// Acceleration of the car.
		acceleration = ((transform.InverseTransformDirection (rigid.velocity).z - lastVelocity)/Time.fixedDeltaTime);
		lastVelocity = transform.InverseTransformDirection (rigid.velocity).z;

		// Drag follows acceleration but stays between 0.05 and 0.1.
		rigid.drag = Mathf.Clamp(acceleration / 50 , 0.05f , 0.1f);
		rigid.angularDrag = Mathf.Clamp(speed / maxspeed  , 0.05f , 0.25f);

		// Steering angle according to speed.
		steerAngle = Mathf.Lerp(defSteerAngle , highspeedsteerAngle , speed/highspeedsteerAngleAtspeed);

		// Setting steering wheel rotation.
		if(SteeringWheel)
			SteeringWheel.transform.rotation = transform.rotation * Quaternion.Euler (0 , 0, -FrontRightWheelCollider.steerAngle * 5);

		// The rigidbody counts as sleeping only when nearly still with no input; wheel visuals,
		// ground checks and lean are then skipped.
		if (rigid.velocity.magnitude < 0.01f && Mathf.Abs (steerInput) < 0.01f && Mathf.Abs (gasInput) < 0.01f && Mathf.Abs (rigid.angularVelocity.x) < 0.01f)
			sleepingRigid = true;
		else
			sleepingRigid = false;


		WheelHit hit;

			float targetEngineRPM = 0f;

		if (_wheelTypeChoise == WheelType.RWD || _wheelTypeChoise == WheelType.AWD || _wheelTypeChoise == WheelType.DRIFT) {
			RearLeftWheelCollider.GetGroundHit (out hit);
			// Average of rear wheel rpm times radius, halved, then divided by 2.625 to give the
			// value compared against gearSpeed and the torque curves; FWD uses the front pair
			// instead.
			wheelRPMToSpeed = Mathf.Abs (RearLeftWheelCollider.rpm * RearLeftWheelCollider.radius + RearRightWheelCollider.rpm * RearRightWheelCollider.radius) / 2 / 2.625f;
		} 

		if (_wheelTypeChoise == WheelType.FWD) {
			FrontLeftWheelCollider.GetGroundHit (out hit);
			wheelRPMToSpeed = Mathf.Abs (FrontLeftWheelCollider.rpm * FrontLeftWheelCollider.radius + FrontRightWheelCollider.rpm * FrontRightWheelCollider.radius) / 2 / 2.625f;
		}

		// Calculating engine RPM according to gear and driveline RPM.
		if (!reverseGear) {



			// Forward RPM maps wheel speed inside the current gear band: with gearSpeed[0]=40,
			// gearSpeed[1]=80 in gear 1 at wheel speed 60, the lerp factor is (60-40)/80=0.25, so
			// RPM sits a quarter of the way from min to max. The clutch term blends in gas-driven
			// RPM, so a slipping clutch lets revs rise with throttle while wheels are slow.
			targetEngineRPM = Mathf.Clamp (Mathf.Lerp (minEngineRPM, maxEngineRPM, ((wheelRPMToSpeed - (currentGear != 0 ? gearSpeed[currentGear - 1] : 0)) / (gearSpeed[currentGear] * 1f))) * (1f - clutchInput) + (clutchInput * gasInput * maxEngineRPM), minEngineRPM, maxEngineRPM);

		} else {

			if(automaticGear){
				// Reverse uses twice the first band as its span and, in automatic, is driven by
				// brakeInput because brake is the reverse throttle there.
				targetEngineRPM = Mathf.Clamp (Mathf.Lerp (minEngineRPM, maxEngineRPM, wheelRPMToSpeed / (gearSpeed[currentGear] * 2f)) * (1f - clutchInput) + (clutchInput * brakeInput * maxEngineRPM), minEngineRPM, maxEngineRPM);
			}else{
				targetEngineRPM = Mathf.Clamp (Mathf.Lerp (minEngineRPM, maxEngineRPM, wheelRPMToSpeed / (gearSpeed[currentGear] * 2f)) * (1f - clutchInput) + (clutchInput * gasInput * maxEngineRPM), minEngineRPM, maxEngineRPM);
			}

		}

		// Engine RPM with Fuel Input.
		engineRPM = Mathf.Lerp(engineRPM , (targetEngineRPM + Random.Range(-50f , 50f)) * fuelInput , Time.deltaTime * 2);

		// Stalling the engine.
		if(engineRPM < minEngineRPM /2 && !engineStarting && canEngineStall )
			engineRunning = false;

		if (!engineRunning)
			fuelInput = 0;
		else
			fuelInput = 1f;

		// Reverse gear check.
		if (autoReverse)
			canGoReverseNow = true;
		else if(brakeInput < 0.1f && speed < 5)
			canGoReverseNow = true;
		else if(brakeInput > 0){
			if(transform.InverseTransformDirection(rigid.velocity).z > 1)
				canGoReverseNow = false;
		}


		// Adding required wheelcollider wheeldampingrate for stabilization of car at max speeds.

		for(int i = 0; i < allWheelColliders.Length ; i++){		
			// Wheel damping falls from 2 at no gas to 0 at full gas so coasting slows the wheels
			// but full throttle is not dragged.
			allWheelColliders[i].wheelDampingRate = Mathf.Lerp (2f, 0f, gasInput);
		}

		switch (_wheelTypeChoise) {

		case WheelType.FWD:
		
		// Engine torque distribution.
		ApplyMotorTorque (FrontLeftWheelCollider, engineTorque);
		ApplyMotorTorque (FrontRightWheelCollider, engineTorque);

			break;

		case WheelType.RWD:

		ApplyMotorTorque (RearLeftWheelCollider, engineTorque);
		ApplyMotorTorque (RearRightWheelCollider, engineTorque);

			break;

		case WheelType.AWD:
			
		ApplyMotorTorque (FrontLeftWheelCollider, engineTorque/2);
		ApplyMotorTorque (FrontRightWheelCollider, engineTorque/2);
		ApplyMotorTorque (RearLeftWheelCollider, engineTorque/2);
		ApplyMotorTorque (RearRightWheelCollider, engineTorque/2);

			break;

		case WheelType.DRIFT:

		ApplyMotorTorque (FrontLeftWheelCollider, (engineTorque * 30 / 100));
		ApplyMotorTorque (FrontRightWheelCollider, (engineTorque * 30 / 100));
		ApplyMotorTorque (RearLeftWheelCollider, (engineTorque * 70 / 100));
		ApplyMotorTorque (RearRightWheelCollider, (engineTorque * 70 / 100));

			break;

		}

		// Extra Wheel Collider Motor Torque
		if(ExtraRearWheelsCollider.Length > 0 && applyEngineTorqueToExtraRearWheelColliders){
			for(int i = 0; i < ExtraRearWheelsCollider.Length ; i++){
			ApplyMotorTorque(ExtraRearWheelsCollider[i] , engineTorque);
			}
		}

	}

	public void Sounds (){

		// Volume of wind sound according to speed of the car.
		windSound.volume = Mathf.Lerp (0f, maxWindSoundVolume, speed / maxspeed);
		windSound.pitch = Random.Range (0.9f, 1.1f);
		
		// Volume of brake sound according to brake and wheel RPM of the car.
		if (!reverseGear) {
			// Brake sound needs both brake torque and front wheel rotation; at 50 rpm or above it
			// reaches full scale.
			brakeSound.volume = Mathf.Lerp (0f, maxBrakeSoundVolume, Mathf.Clamp01((FrontLeftWheelCollider.brakeTorque + FrontRightWheelCollider.brakeTorque) / (brake * 2)) * Mathf.Lerp (0f, 1f, FrontLeftWheelCollider.rpm / 50));
		} else {
			brakeSound.volume = 0f;
		}

		if(DIRT_ZONE.GRAZZ )brakeSound.volume = 0f;
		if(IN_WATER == 1 )brakeSound.volume = 0f;
		if(IN_WATER == 1 )skidSound.volume = 0f;


	}

	public void ApplyMotorTorque (WheelCollider wc , float torque){


		BOOST_ = boostInput;

		if(!AIController){

			// && binds before ||, so boost fill is checked only for scene 1; scene 5 always takes
			// this branch.
			if(BOOST_BUTTON.BOOST_FILL > 0f && 
			   Application.loadedLevel == 1 ||
			   Application.loadedLevel == 5)
		{	boostInput = Mathf.Clamp(boostUI.input * 6 , 1f , 15f);
		// When boost runs out while boosting, fill is pushed negative.
		if(BOOST_BUTTON.BOOST_FILL < 0.01f && BOOST_ >1)
			BOOST_BUTTON.BOOST_FILL = -0.2f;
		
		}else{
			boostInput = 1f;
			}

		}


		if(Application.loadedLevel == 5 && BOOST_BUTTON.BOOST_FILL < 0.02f)
		{ 
			boostInput = 1f;
		}



		if (TCS) {
			WheelHit hit;
			wc.GetGroundHit (out hit);

			// Below 100 wheel rpm the traction check is skipped so launches from standstill are
			// not cut.
			if (Mathf.Abs(wc.rpm) >= 100) {
				if (hit.forwardSlip > TCSThreshold) {
					TCSAct = true;
					// TCS cuts torque by torque * slip * strength, never more than engineTorque;
					// with slip 0.5 and strength 1 a 3000 torque drops to 1500.
					torque -= Mathf.Clamp((torque * hit.forwardSlip * TCSStrength), 0f , engineTorque);
				} else {
					TCSAct = false;
					torque += Mathf.Clamp((torque * hit.forwardSlip * TCSStrength), -engineTorque , 0f);
				}
			} else {
				TCSAct = false;
			}
		}

		// OverTorque zeroes drive above maxspeed, above 55 in reverse, or with the engine off.
		if (OverTorque())
			torque = 0;
		
		if (automaticGear) {

				if (!reverseGear) {
					// Motor torque is zero whenever the clutch is fully in, fuel is off, or the
					// curve for the current gear evaluates to zero at this wheel speed; boostInput
					// scales it up to 15x.
					wc.motorTorque = torque * (1f - clutchInput) * (Mathf.Clamp (gasInput * fuelInput , 0 , 1) * boostInput) * engineTorqueCurve[currentGear].Evaluate (wheelRPMToSpeed);
				} else {
					// In automatic reverse the brake pedal drives the car, so torque is negated
					// and scaled by brakeInput rather than gasInput.
					wc.motorTorque = -torque * (1f - clutchInput) * (Mathf.Clamp (brakeInput * fuelInput , 0 , 1)* boostInput) * engineTorqueCurve[currentGear].Evaluate (wheelRPMToSpeed);
				}

		} else {

			if (!reverseGear) {
				wc.motorTorque = torque * (1f - clutchInput) * (Mathf.Clamp (gasInput * fuelInput , 0 , 1)* boostInput) * engineTorqueCurve[currentGear].Evaluate (wheelRPMToSpeed);

			} else {
				wc.motorTorque = -torque * (1f - clutchInput) * (Mathf.Clamp (gasInput * fuelInput , 0 , 1) * boostInput) * engineTorqueCurve[currentGear].Evaluate (wheelRPMToSpeed);
			}
				
		}

		ApplyEngineSound (wc.motorTorque);
	}

	public void ESPCheck (WheelCollider slippingLeftWheel , WheelCollider slippingRightWheel , WheelCollider correspondingWheel){

		WheelHit hit;
		slippingLeftWheel.GetGroundHit (out hit);
		WheelHit hit1;
		slippingRightWheel.GetGroundHit (out hit1);
		float sidewaysSlipSum = Mathf.Abs (hit.sidewaysSlip) + Mathf.Abs (hit1.sidewaysSlip);

		// ESP brake torque grows with total sideways slip of the pair: slip 0.6 with strength 0.5
		// gives brake*0.3.
		if (sidewaysSlipSum > ESPThreshold ) {
			ESPAct = true;
			ApplyBrakeTorque (correspondingWheel, brake * ESPStrength * sidewaysSlipSum);
		} else {
			ESPAct = false;
		}
	}

	public void ApplyBrakeTorque (WheelCollider wc , float brake){

		// ABS never acts while the handbrake is above 0.1, so the handbrake can always lock the
		// rear wheels.
		if (ABS && handbrakeInput <= 0.1f) {

			WheelHit hit;
			wc.GetGroundHit (out hit);

			// Apply ABS if front slip ratio bigger than ABS Threshold.
			if ((Mathf.Abs(hit.forwardSlip) * brakeInput) >= ABSThreshold) {
				ABSAct = true;
				brake = 0f;
			} else {
				ABSAct = false;
			}
		}

		wc.brakeTorque = brake;

	}

	public void ApplySteering (WheelCollider wc){

		// Applying steering to wheel colliders.
		if(!applyCounterSteering)
			wc.steerAngle = Mathf.Clamp(steerAngle * steerInput , -steerAngle , steerAngle);
		else
			wc.steerAngle = Mathf.Clamp(steerAngle * (steerInput + driftAngle) , -steerAngle , steerAngle);

	}
	
	public void ApplyEngineSound (float input){
		
		// For some sound effects related works.
		if (engineSoundOn) {

			// Engine sound volume.
			if (automaticGear) {
				if (!reverseGear) {
					engineSoundOn.volume = Mathf.Lerp (engineSoundOn.volume, Mathf.Clamp (gasInput, minEngineSoundVolume * fuelInput, maxEngineSoundVolume), Time.deltaTime * 50);
				} else {
					engineSoundOn.volume = Mathf.Lerp (engineSoundOn.volume, Mathf.Clamp (brakeInput, minEngineSoundVolume * fuelInput, maxEngineSoundVolume), Time.deltaTime * 50);
				}
			} else {
				engineSoundOn.volume = Mathf.Lerp (engineSoundOn.volume, Mathf.Clamp (gasInput, minEngineSoundVolume * fuelInput, maxEngineSoundVolume), Time.deltaTime * 50);
			}

			// Engine sound pitch.
			if (engineRunning)
				engineSoundOn.pitch = Mathf.Lerp (engineSoundOn.pitch, Mathf.Lerp (minEngineSoundPitch * fuelInput, maxEngineSoundPitch, engineRPM / maxEngineRPM), Time.deltaTime * 50);
			else
				engineSoundOn.pitch = Mathf.Lerp (engineSoundOn.pitch, 0f, Time.deltaTime * 50);
		}



		if (engineSoundOff) {
			if (automaticGear) {
				if (!reverseGear) {
					// In automatic the idle sound fades as the pedal in use rises and is capped at
					// 0.5.
					engineSoundOff.volume = Mathf.Lerp (engineSoundOff.volume, Mathf.Clamp ((1 + -gasInput) * fuelInput, minEngineSoundVolume * fuelInput, .5f), Time.deltaTime * 50);
				} else {
					engineSoundOff.volume = Mathf.Lerp (engineSoundOff.volume, Mathf.Clamp ((1 + -brakeInput) * fuelInput, minEngineSoundVolume * fuelInput, .5f), Time.deltaTime * 50);

				}
			} else {
				engineSoundOff.volume = Mathf.Lerp (engineSoundOff.volume, Mathf.Clamp ((1 + -gasInput) * fuelInput, minEngineSoundVolume * fuelInput, .5f), Time.deltaTime * 50);
			}

			// Engine sound pitch.
			if (engineRunning)
				engineSoundOff.pitch = Mathf.Lerp (engineSoundOff.pitch, Mathf.Lerp (minEngineSoundPitch * fuelInput, maxEngineSoundPitch, engineRPM / maxEngineRPM), Time.deltaTime * 50);
			else
				engineSoundOff.pitch = Mathf.Lerp (engineSoundOff.pitch, 0f, Time.deltaTime * 50);
		}
		
	}
	
	public void Braking ()
	{

			
		// Applying brakes.
		if (handbrakeInput > 0.1f) {
			// Handbrake applies 4.5x brake torque to the rear wheels only and replaces normal
			// braking for this step.
			ApplyBrakeTorque (RearLeftWheelCollider, brake * 4.5f * handbrakeInput);
			ApplyBrakeTorque (RearRightWheelCollider, brake * 4.5f * handbrakeInput);
		} else {

			if (automaticGear) {
				if (brakeInput > 0.1f && !reverseGear) {
					ApplyBrakeTorque (FrontLeftWheelCollider, brake * brakeInput);
					ApplyBrakeTorque (FrontRightWheelCollider, brake * brakeInput);
					// Normal braking puts full torque on the front and half on the rear.
					ApplyBrakeTorque (RearLeftWheelCollider, brake * brakeInput / 2);
					ApplyBrakeTorque (RearRightWheelCollider, brake * brakeInput / 2);
				} else if (brakeInput > 0.1f && reverseGear) {
					ApplyBrakeTorque (FrontLeftWheelCollider, 0);
					ApplyBrakeTorque (FrontRightWheelCollider, 0);
					ApplyBrakeTorque (RearLeftWheelCollider, 0);
					ApplyBrakeTorque (RearRightWheelCollider, 0);
				} else if (brakeInput < 0.1f) {
					ApplyBrakeTorque (FrontLeftWheelCollider, 0);
					ApplyBrakeTorque (FrontRightWheelCollider, 0);
					ApplyBrakeTorque (RearLeftWheelCollider, 0);
					ApplyBrakeTorque (RearRightWheelCollider, 0);
				}

			} else {

				if (brakeInput > 0.1f && !reverseGear) {
					ApplyBrakeTorque (FrontLeftWheelCollider, brake * brakeInput);
					ApplyBrakeTorque (FrontRightWheelCollider, brake * brakeInput);
					ApplyBrakeTorque (RearLeftWheelCollider, brake * brakeInput / 2);
					ApplyBrakeTorque (RearRightWheelCollider, brake * brakeInput / 2);
				} else if (brakeInput > 0.1f && reverseGear) {
					ApplyBrakeTorque (FrontLeftWheelCollider, brake * brakeInput);
					ApplyBrakeTorque (FrontRightWheelCollider, brake * brakeInput);
					ApplyBrakeTorque (RearLeftWheelCollider, brake * brakeInput);
					ApplyBrakeTorque (RearRightWheelCollider, brake * brakeInput);
				} else if (brakeInput < 0.1f) {
					ApplyBrakeTorque (FrontLeftWheelCollider, 0);
					ApplyBrakeTorque (FrontRightWheelCollider, 0);
					ApplyBrakeTorque (RearLeftWheelCollider, 0);
					ApplyBrakeTorque (RearRightWheelCollider, 0);
				}

			}

		}


	}
	
	public void AntiRollBars (){
		
		WheelHit hit;
		float travelL = 1.0f;
		float travelR = 1.0f;
		
		bool groundedL = FrontLeftWheelCollider.GetGroundHit(out hit);
		if (groundedL)
			travelL = (-FrontLeftWheelCollider.transform.InverseTransformPoint (hit.point).y - FrontLeftWheelCollider.radius) / FrontLeftWheelCollider.suspensionDistance;
		
		bool groundedR = FrontRightWheelCollider.GetGroundHit(out hit);
		if (groundedR)
			travelR = (-FrontRightWheelCollider.transform.InverseTransformPoint (hit.point).y - FrontRightWheelCollider.radius) / FrontRightWheelCollider.suspensionDistance;
		
		// Anti-roll force is proportional to the difference in suspension travel between the pair;
		// an airborne wheel counts as full travel 1.0 and gets no force.
		var antiRollForce = (travelL - travelR) * antiRoll;
		
		if (groundedL)
			rigid.AddForceAtPosition(FrontLeftWheelCollider.transform.up * -antiRollForce, FrontLeftWheelCollider.transform.position);
		if (groundedR)
			rigid.AddForceAtPosition(FrontRightWheelCollider.transform.up *  antiRollForce, FrontRightWheelCollider.transform.position);
		
		
		travelL = 1.0f;
		travelR = 1.0f;
		
		groundedL = RearLeftWheelCollider.GetGroundHit(out hit);
		if (groundedL)
			travelL = (-RearLeftWheelCollider.transform.InverseTransformPoint (hit.point).y - RearLeftWheelCollider.radius) / RearLeftWheelCollider.suspensionDistance;
		
		groundedR = RearRightWheelCollider.GetGroundHit(out hit);
		if (groundedR)
			travelR = (-RearRightWheelCollider.transform.InverseTransformPoint (hit.point).y - RearRightWheelCollider.radius) / RearRightWheelCollider.suspensionDistance;
		
		float antiRollForceRear = (travelL - travelR) * antiRoll;
		
		if (groundedL)
			rigid.AddForceAtPosition(RearLeftWheelCollider.transform.up * -antiRollForceRear, RearLeftWheelCollider.transform.position);
		if (groundedR)
			rigid.AddForceAtPosition(RearRightWheelCollider.transform.up * antiRollForceRear, RearRightWheelCollider.transform.position);
		
		
		if (groundedR && groundedL && AIController  ) {
			// Extra yaw torque from steer times gas is applied only to AI cars with both rear
			// wheels grounded.
			rigid.AddRelativeTorque (Vector3.up * (steerInput * gasInput) * 2000);
		}

		if (_wheelTypeChoise == WheelType.DRIFT && groundedR && groundedL) {
			// DRIFT cars get a larger yaw kick of 5000 per unit of steer times gas when grounded.
			rigid.AddRelativeTorque (Vector3.up * (steerInput * gasInput) * 5000);
		}

	}
	
	public void DownForce (){
		
		// Downforce to wheel colliders, according to vehicle velocity.
		rigid.AddForce (-transform.up * (downForce * rigid.velocity.magnitude));
		
	}

	public void SteerHelper()
	{

		// Apply steering helper if all wheels are on ground.
		for (int i=0; i < allWheelColliders.Length; i++)
		{
			WheelHit wheelhit;
			allWheelColliders[i].GetGroundHit(out wheelhit);
			// Any wheel off the ground aborts the helper so velocity is never rotated in the air.
			if (wheelhit.normal == Vector3.zero)
				return; // wheels arent on the ground so dont realign the rigidbody velocity
		}

		// this if is needed to avoid gimbal lock problems that will make the car suddenly shift direction
		if (Mathf.Abs(oldRotation - transform.eulerAngles.y) < 10f)
		{
			// Velocity is rotated by a fraction steerHelper of this step's yaw change so the car
			// follows its heading.
			var turnadjust = (transform.eulerAngles.y - oldRotation) * steerHelper;
			Quaternion velRotation = Quaternion.AngleAxis(turnadjust, Vector3.up);
			rigid.velocity = velRotation * rigid.velocity;
		}
		oldRotation = transform.eulerAngles.y;
	}

	public void MobileSteeringInputs(){

		// If mobile controller using Accelerometer...
		if(useAccelerometerForSteer)
			steerInput = Input.acceleration.x * gyroTiltMultiplier;
		else if (steeringWheelControl){
			steerInput = GetSteeringWheelInput();
		}

	}

	public void SteeringWheelControlling(){

		if(!steeringWheelCanvasGroup || !steeringWheelRect || !steeringWheelControl){
			if(steeringWheelGameObject) steeringWheelGameObject.SetActive(false);
			return;
		}else{
			if(!steeringWheelGameObject.activeSelf) steeringWheelGameObject.SetActive(true);
		}

		if (steeringWheelPressed) {

			if (steeringWheelInteractable) {
			
				steeringWheelCanvasGroup.alpha = steeringWheelActiveAlpha;
				steeringWheelNewAngle = Vector2.Angle (Vector2.up, steeringWheelTouchPos - steeringWheelCenter);
				
				if (Vector2.Distance (steeringWheelTouchPos, steeringWheelCenter)>steeringWheelCenterDeadZoneRadius) {
					// Vector2.Angle is unsigned, so the touch side of centre decides whether the
					// change is added or subtracted.
					if (steeringWheelTouchPos.x > steeringWheelCenter.x) {
						steeringWheelAngle += steeringWheelNewAngle - steeringWheelTempAngle;
					} else {
						steeringWheelAngle -= steeringWheelNewAngle - steeringWheelTempAngle;
					}
				}
				if (steeringWheelAngle > steeringWheelMaximumsteerAngle) {
					steeringWheelAngle = steeringWheelMaximumsteerAngle;
				} else if (steeringWheelAngle < -steeringWheelMaximumsteerAngle) {
					steeringWheelAngle = -steeringWheelMaximumsteerAngle;
				}
				steeringWheelTempAngle = steeringWheelNewAngle;

			}

		} else {

			steeringWheelCanvasGroup.alpha = steeringWheelDefaultAlpha;
			// Released wheel returns toward centre by a fixed step each physics step; within one
			// step it snaps to zero.
			if (!Mathf.Approximately (0, steeringWheelAngle)) {
				float deltaAngle = steeringWheelResetPosSpeed;
				if (Mathf.Abs (deltaAngle) > Mathf.Abs (steeringWheelAngle)) {
					steeringWheelAngle = 0;
					return;
				}
				if (steeringWheelAngle > 0) {
					steeringWheelAngle -= deltaAngle;
				} else {
					steeringWheelAngle += deltaAngle;
				}
			}

		}

		steeringWheelRect.eulerAngles = new Vector3 (0, 0, -steeringWheelAngle);

	}

	public void KeyboardControlling(){

		// Starting or stopping the engine.
		if(Input.GetKeyDown(KeyCode.I)){
			KillOrStartEngine();
		}
		
		// Steering, gas, handbrake and brake inputs.
		if(!changingGear)
			gasInput = Mathf.Lerp (gasInput, Mathf.Clamp01(Input.GetAxis ("Vertical")), Time.deltaTime * 10f);
		else
			gasInput = Mathf.Lerp (gasInput, 0f, Time.deltaTime * 10f);
		
		brakeInput = Mathf.Lerp (brakeInput, -Mathf.Clamp (Input .GetAxis ("Vertical"), -1, 0), Time.deltaTime * 10f);
		handbrakeInput = Input.GetAxis ("Jump");
		
		if(Mathf.Abs(Input.GetAxis("Horizontal")) > .05f){
			steerInput = Mathf.Lerp (steerInput, Input.GetAxis ("Horizontal"), Time.deltaTime * 20f);
		}else{
			steerInput = Mathf.Lerp (steerInput, Input.GetAxis ("Horizontal"), Time.deltaTime * 20f);
		}


	}
		
	public void NGUIControlling(){
		
		// Gas and Brake Input for NGUI Controller.
		if(!changingGear)
			gasInput = gasPedalNGUI.input;
		else
			gasInput = 0f;
		
		brakeInput = brakePedalNGUI.input;

		// Steering Input for NGUI Controller.
		if(!useAccelerometerForSteer && !steeringWheelControl) steerInput = rightArrowNGUI.input - leftArrowNGUI.input;

		// Handbrake and Brake Input for NGUI Controller.
		if(handbrakeNGUI.input > 0.1f){ handbrakeInput = 1f; }else{	handbrakeInput = 0f; }
		
	}

	public void UIControlling(){
		
		// Gas and Brake Input for UI Controller.
		if(!changingGear)
			gasInput = gasPedalUI.input;
		else
			gasInput = 0f;
		
		brakeInput = brakePedalUI.input;
		
		// Steering Input for UI Controller.
		if(!useAccelerometerForSteer && !steeringWheelControl) steerInput = rightArrowUI.input - leftArrowUI.input;

		// Handbrake Input for UI Controller.

		if(handbrakeUI.input > 0.1f )handbrakeInput = 1f;
		else if(handbrakeUI.input < 0.9f )handbrakeInput = 0f;

		
	}

	public void GearBox(){

		if (speed <= gearSpeed[0]) {

			if (handbrakeInput < 0.1f) {
				

				if (!reverseGear && automaticGear) {

					// Below first gear speed the clutch eases from 1 toward 0.25 to 0 as wheel
					// speed and pedal rise, acting as a launch slip.
					clutchInput = Mathf.Lerp (clutchInput, Mathf.Lerp (1f, Mathf.Lerp (.25f, 0f, wheelRPMToSpeed/ gearSpeed[0]), gasInput), Time.deltaTime * 50f);

				} else if (automaticGear) {

					clutchInput = Mathf.Lerp (clutchInput, Mathf.Lerp (1f, Mathf.Lerp (.25f, 0f, wheelRPMToSpeed/ gearSpeed[0]), brakeInput), Time.deltaTime * 50f);

				} else if (!automaticGear && !reverseGear) {

					clutchInput = Mathf.Lerp (clutchInput, Mathf.Lerp (1f, Mathf.Lerp (.25f, 0f, wheelRPMToSpeed/ gearSpeed[0]), gasInput), Time.deltaTime * 50f);

				} else {

					clutchInput = Mathf.Lerp (clutchInput, Mathf.Lerp (1f, Mathf.Lerp (.25f, 0f, wheelRPMToSpeed/ gearSpeed[0]), gasInput), Time.deltaTime * 50f);

				}

			} else {

				// With the handbrake on at low speed the clutch is pulled in so the engine is not
				// loaded against locked wheels.
				clutchInput = Mathf.Lerp (clutchInput, 1f, Time.deltaTime * 10f);

			}

		} else if (changingGear) {

			clutchInput = Mathf.Lerp (clutchInput, 1f, Time.deltaTime * 10f);

		} else {

			clutchInput = Mathf.Lerp (clutchInput, 0f, Time.deltaTime * 10f);

		}

		
		// Clamping clutch input.
		if (clutchInput > 1f)
			clutchInput = 1f;




		if (clutchInput < 0f)
			clutchInput = 0f;

			if(!AIController){
				// Automatic reverse engages only when braking while nearly stopped or rolling
				// back, and not already shifting.
				if (brakeInput > 0.1f && transform.InverseTransformDirection(rigid.velocity).z < 1 && canGoReverseNow && automaticGear && !changingGear && !reverseGear) {
							StartCoroutine("ChangingGear", -1);
				} else if (gasInput > 0.1f && reverseGear && !changingGear && automaticGear) {
								StartCoroutine("ChangingGear", 0);
				}
			}

		if (automaticGear) {

			// Shift up.
			if (currentGear < totalGears - 1 && !changingGear && !driftingNow ) {
				// Upshift waits for 10% above the gear's target speed and downshift for 10% below
				// the previous one, leaving a band so gears do not hunt.
				if ( speed >= gearSpeed[currentGear] * 1.1f && FrontLeftWheelCollider.rpm > 0) {
					StartCoroutine("ChangingGear", currentGear + 1);
				}
			}

			// Shift down.
			if (currentGear > 0 && !changingGear) {
				if (speed < gearSpeed[currentGear - 1] * .9f) {
					StartCoroutine("ChangingGear", currentGear - 1);
				}
			}

		}

	}

	/// <summary>
	/// The gear changes only after the delay; changingGear stays true the whole time, cutting gas
	/// input and engaging the clutch.
	/// </summary>
	private IEnumerator ChangingGear (int gear){

		// Is changing gear?
		changingGear = true;

		if(demoGUI) print ("Shifted to: " + gear);

		// Gear shifting delay.
		if(gearShiftingClips.Length >0)
			gearShiftingSound = RCCCreateAudioSource.NewAudioSource (gameObject , "Gear Shifting AudioSource" , 5f , 5f , maxGearShiftingSoundVolume , gearShiftingClips[Random.Range(0 , gearShiftingClips.Length)] , false , true , true);

		yield return new WaitForSeconds (gearShiftingDelay);
		
		// Setting current gear.
		if (gear == -1){
			// Reverse is stored as gear 0 plus the reverseGear flag, so gear-indexed arrays are
			// never read at -1.
			currentGear = 0;
			reverseGear = true;
		}else{
			currentGear = gear;
			reverseGear = false;
		}
		
		// Gear shifting cycle done.
		changingGear = false;
		
	}
	
	public void WheelAlign (WheelCollider wc, Transform wm , float rotation){

		RaycastHit contactHit;
		WheelHit hit;

		// Finding current position of the wheel collider.
		Vector3 colliderCenterPoint = wc.transform.TransformPoint (wc.center);
		
		wc.GetGroundHit(out hit);
		
		// The visual wheel sits on the raycast hit unless the hit is a trigger or part of this
		// car; otherwise it hangs at full suspension drop.
		if (Physics.Raycast (colliderCenterPoint, -wc.transform.up, out contactHit, (wc.suspensionDistance + wc.radius) * transform.localScale.y) && !contactHit.collider.isTrigger && contactHit.transform.root != transform){
			
			wm.transform.position = contactHit.point + (wc.transform.up * wc.radius * transform.localScale.y);

		}else{
			wm.transform.position = colliderCenterPoint - (wc.transform.up * wc.suspensionDistance * transform.localScale.y);
		}
		
		// Rotating the wheel according to wheel collider RPM.
		rotation +=       wc.rpm * 6 * Time.deltaTime;
		
		// Applying all rotations and steering angle.
		wm.transform.rotation =  wc.transform.rotation * Quaternion.Euler (rotation, wc.steerAngle, wc.transform.rotation.z);
		
	}

	float WheelRotation (WheelCollider wc, float rotation){

		// Rotating the wheel according to wheel collider RPM.
		rotation += wc.rpm * 6 * Time.deltaTime;

		return rotation;
	}

	public void WheelCamber (WheelCollider wc){

		WheelHit hit;
		wc.GetGroundHit (out hit);
		
		// Camber calculations.
		float camber = Mathf.Lerp (-2f, 2f, hit.force / 7500);
		Vector3 cam;

		// Setting camber.
		if (wc.transform.localPosition.x < 0) {
			cam = new Vector3(wc.transform.localEulerAngles.x , wc.transform.localEulerAngles.y , -camber);
		} else {
			cam = new Vector3(wc.transform.localEulerAngles.x , wc.transform.localEulerAngles.y , camber);
		}

		Quaternion rot = Quaternion.Euler(cam);
		wc.transform.localRotation = rot;

	}

	public void Dashboard (){

		// Conditions for Blue Motor And Red Needle.
		if (Application.loadedLevel == 5 && currentGear < 4) {
			
			// In this scene below fourth gear the shift indicator steps up within 3000 and 2000
			// RPM of the maximum.
			if (UIInputs.RPM > maxEngineRPM - 3000) {
PEREGREV.SHIFT = 2;


				if (UIInputs.RPM > maxEngineRPM - 2000 && PEREGREV.SHIFT!=3) {
PEREGREV.SHIFT = 1;}

				if (UIInputs.RPM > maxEngineRPM ) {
PEREGREV.SHIFT = 3;}
				
			} else {
				PEREGREV.SHIFT = 0;
			}
			
			if (gasInput > 0.8f  && boostInput == 1 && skidSound.volume == 0 && UIInputs.RPM > maxEngineRPM - 50 ) {
				PEREGREV.FLASH = 1;
			}
			
		} else {
			PEREGREV.SHIFT = 0;
		}
		// Conditions for Blue Motor And Red Needle.
		
		if(_dashboardType == DashboardType.UIDashboard) {
			
			// If there is no RCCDashboardInputs...
			if (!UIInputs) {
				dashBoard = false;
				return;
			}
			
			// Pushing all necessary inputs. For Optimization reasons, didn't call SetUIInputs() method. Do not push engine RPM with + - .
			if (Time.frameCount % 5 == 0)UIInputs.RPM = engineRPM;
			UIInputs.KMH = speed;
			// Dashboard shows -1 as reverse when the front left wheel turns backward faster than
			// 10 rpm.
			UIInputs.Gear = FrontLeftWheelCollider.rpm > -10 ? currentGear : -1;
			if (dashBoard)
				UIInputs.NGear = changingGear;
			UIInputs.ABS = ABSAct;
			UIInputs.ESP = ESPAct;
			UIInputs.Park = handbrakeInput > 0.1f ? true : false;
			UIInputs.Headlights = headLightsOn;
			// Pushing all necessary inputs.
			
			// Calculating smooth needle rotation.
			RPMNeedleRotation = engineRPM / 50;
			KMHNeedleRotation = speed * 1.25f;
			smoothedNeedleRotation = Mathf.Lerp (smoothedNeedleRotation, RPMNeedleRotation, Time.deltaTime * 5);
			RPMNeedle.transform.eulerAngles = new Vector3 (RPMNeedle.transform.eulerAngles.x, RPMNeedle.transform.eulerAngles.y, -smoothedNeedleRotation);
			KMHNeedle.transform.eulerAngles = new Vector3 (KMHNeedle.transform.eulerAngles.x, KMHNeedle.transform.eulerAngles.y, -KMHNeedleRotation);
			
		}
		
	}

	public void SmokeWeedEveryday (GroundMaterial ground){

		// Handling wheelslip smoke effects.
		for(int i = 0 ; i < allWheelColliders.Length ; i++){
			
			WheelHit hit;
			allWheelColliders[i].GetGroundHit(out hit);
			
			/////////////////////////
				 //	ASPHALT Wheel Smoke  //
			/////////////////////////
			if(_wheelSlipAsphalt.Count > 0 && ground == GroundMaterial.Asphalt){
				// Wheelslip values.
				if((Mathf.Abs(hit.sidewaysSlip) > 0.25f || Mathf.Abs(hit.forwardSlip) > 0.35f)){
					if(!_wheelSlipAsphalt[i].enableEmission && speed >  1)
					_wheelSlipAsphalt[i].enableEmission = true;
				}else{
					if(_wheelSlipAsphalt[i].enableEmission)_wheelSlipAsphalt[i].enableEmission = false;
				}
			}else if(_wheelSlipAsphalt.Count > 0 && _wheelSlipAsphalt[i].enableEmission){
				_wheelSlipAsphalt[i].enableEmission = false;
			}
			
			/////////////////////////
			//	SAND Wheel Smoke  //
			/////////////////////////
			if(_wheelSlipSand.Count > 0 && ground == GroundMaterial.Sand && hit.point != Vector3.zero){
				// Wheelslip values.
				if((Mathf.Abs(hit.sidewaysSlip) > 0.25f || Mathf.Abs(hit.forwardSlip) > 0.35f || speed >20)){
					if(!_wheelSlipSand[i].enableEmission && speed > 1)
						_wheelSlipSand[i].enableEmission = true;
				}else{
					if(_wheelSlipSand[i].enableEmission)_wheelSlipSand[i].enableEmission = false;
				}
			}else if(_wheelSlipSand.Count > 0 && _wheelSlipSand[i].enableEmission){
				_wheelSlipSand[i].enableEmission = false;
			}
			
			/////////////////////////
			//	GRASS Wheel Smoke  //
			/////////////////////////
			if(_wheelSlipGrass.Count > 0 && ground == GroundMaterial.Grass && hit.point != Vector3.zero){
				// Wheelslip values.
				if((Mathf.Abs(hit.sidewaysSlip) > 0.25f || Mathf.Abs(hit.forwardSlip) > 0.35f || speed >20)){
					if(!_wheelSlipGrass[i].enableEmission && speed > 1)
						_wheelSlipGrass[i].enableEmission = true;
				}else{
					if(_wheelSlipGrass[i].enableEmission)_wheelSlipGrass[i].enableEmission = false;
				}
			}else if(_wheelSlipGrass.Count > 0 && _wheelSlipGrass[i].enableEmission){
				_wheelSlipGrass[i].enableEmission = false;
			}
			
		}
		
		// Handling exhaust effects.
		if(exhaustGas.Length > 0  && engineRunning){
			for(int i = 0 ; i < exhaustGas.Length ; i++){

				if (speed < 20) {

				if(DIRT_ZONE.GRAZZ || IN_WATER == 1 ){
					exhaustGas[i].enableEmission =false;
				}
				else   if(!exhaustGas[i].enableEmission)
						exhaustGas[i].enableEmission=true;

				if(gasInput > 0.05f){
						exhaustGas[i].emissionRate = 25f;
						exhaustGas[i].startSpeed = 5f;
						exhaustGas[i].startSize = 5f;
				}else{
					exhaustGas[i].emissionRate = 5f;
						exhaustGas[i].startSpeed = 1f;
						exhaustGas[i].startSize = 3f;
				}


				}else if (exhaustGas[i].enableEmission){
					exhaustGas[i].enableEmission = false;
				}
				
			}
		}else if (exhaustGas.Length > 0){
			for(int i = 0 ; i < exhaustGas.Length ; i++){
				if (exhaustGas[i].enableEmission)
					exhaustGas[i].enableEmission = false;
			}
		}
		
	}

	public void DriftVariables (){

		// Finding WheelHit to determine drift angle.
		WheelHit CorrespondingGroundHit;
		RearRightWheelCollider.GetGroundHit (out CorrespondingGroundHit);

		// Speed and angle related calculations.
		if (speed > 50) {
			// Drift angle is the rear right sideways slip above 50 km/h and 0 below;
			// counter-steering adds it to steer input.
			driftAngle = CorrespondingGroundHit.sidewaysSlip;
		} else {
			driftAngle = 0;
		}
			
		// Drift checking for wheel types.	
		if (Mathf.Abs(CorrespondingGroundHit.sidewaysSlip) > .25f) {
				driftingNow = true;					
			}
			else
			{driftingNow = false;}


		// DRIFT type turns all driving aids off every physics step, overriding saved settings.
		if (_wheelTypeChoise == WheelType.DRIFT) {
			if (ESP) {
				ESP = false;
			}

			if (TCS) {
				TCS = false;
			}

			if (ABS) {
				ABS = false;
			}

			if(steeringHelper){
				steeringHelper = false;
			}

		}

	}

	public void GroundPhysicsMaterial (){

		if (sleepingRigid) return;


		// Finding WheelHit.
		WheelHit CorrespondingGroundHit;
		RearLeftWheelCollider.GetGroundHit (out CorrespondingGroundHit);

		// The ground is checked at the rear left wheel; no hit keeps the last material.
		if (RearLeftWheelCollider.GetGroundHit (out CorrespondingGroundHit)) {

			// Calculating current ground physics material.
			if(asphaltPhysicsMaterial && CorrespondingGroundHit.collider.material.name == asphaltPhysicsMaterial.name + " (Instance)"){_groundMaterial = GroundMaterial.Asphalt;}
			if(grassPhysicsMaterial && CorrespondingGroundHit.collider.material.name == grassPhysicsMaterial.name + " (Instance)"){_groundMaterial = GroundMaterial.Grass;}
			if(sandPhysicsMaterial && CorrespondingGroundHit.collider.material.name == sandPhysicsMaterial.name + " (Instance)"){_groundMaterial = GroundMaterial.Sand;}

			// Terrain Splatmap check.
			if(UseTerrainSplatMapForGroundPhysics){
				// On terrain the splat layer above 0.5 at the wheel picks the material; none
				// defaults to asphalt.
				if(CorrespondingGroundHit.collider.material.name == terrainPhysicsMaterial.name + " (Instance)"){
					if(TerrainSurface.GetTextureMix (RearLeftWheelCollider.transform.position)[terrainSplatMapAsphaltIndex] > 0.5f){
						_groundMaterial = GroundMaterial.Asphalt;
					}else if(TerrainSurface.GetTextureMix (RearLeftWheelCollider.transform.position)[terrainSplatMapGrassIndex] > 0.5f){
						_groundMaterial = GroundMaterial.Grass;
					}else if(TerrainSurface.GetTextureMix (RearLeftWheelCollider.transform.position)[terrainSplatMapSandIndex] > 0.5f){
						_groundMaterial = GroundMaterial.Sand;
					}else{
						_groundMaterial = GroundMaterial.Asphalt;
					}
				}else{
					_groundMaterial = GroundMaterial.Asphalt;
				}
			}else{
				_groundMaterial = GroundMaterial.Asphalt;
			}

		}

		if (!AIController && !(Application.loadedLevel == 0)) {
			if(_groundMaterial == GroundMaterial.Asphalt){
				SkidSound(asphaltSkidClip);
			}else if(_groundMaterial == GroundMaterial.Grass){
				SkidSound(grassSkidClip);
			}else if(_groundMaterial == GroundMaterial.Sand){
				SkidSound(sandSkidClip);
			}
		}
		


	}

	public void SkidSound(AudioClip clip){

		for(int i = 0 ; i < allWheelColliders.Length ; i++){
			
			WheelHit hit;
			allWheelColliders[i].GetGroundHit(out hit);
			
			if(skidSound.clip != clip)
				skidSound.clip = clip;
			
			// Sand and grass skid on any forward slip, asphalt only above 0.35.
			if(Mathf.Abs(hit.sidewaysSlip) > .25f || Mathf.Abs(hit.forwardSlip) > (clip == sandSkidClip || clip == grassSkidClip ? 0f : .35f)){
				
				if(rigid.velocity.magnitude > 1){
					// On sand and grass the skid volume adds speed/100, so 50 km/h adds 0.5.
					skidSound.volume = Mathf.Lerp(skidSound.volume , Mathf.Clamp(Mathf.Abs(hit.sidewaysSlip) + ((clip == sandSkidClip || clip == grassSkidClip) ? (speed / 100) : Mathf.Abs(hit.forwardSlip)) , 0f , maxSkidSoundVolume), Time.deltaTime * 30);
				}else{
					skidSound.volume -= Time.deltaTime * 1.5f;
				}
				
				if(!skidSound.isPlaying)
					skidSound.Play();
			}else{
				skidSound.volume -= Time.deltaTime * 1.5f;
				if(skidSound.volume < 0.05f && skidSound.isPlaying)
					skidSound.Stop() ;
			}
			
		}
	}

	public void ResetCar (){

		// If vehicle still on the ground, and if turned upside down, automatically rotate towards to correct rotation position.
		if (speed < 5 && !rigid.isKinematic) {

			// Roll or pitch between 60 and 300 degrees for over 3 seconds below 5 km/h flips the
			// car upright and lifts it 3 units.
			if ((transform.eulerAngles.z < 300 && transform.eulerAngles.z > 60) ) {
				resetTime += Time.deltaTime;
				if(resetTime > 3f){
					transform.rotation = Quaternion.identity;
					transform.position = new Vector3 (transform.position.x, transform.position.y + 3, transform.position.z);
					resetTime = 0f;
				}
			}

			if (transform.eulerAngles.x < 300 && transform.eulerAngles.x > 60) {
				resetTime += Time.deltaTime;
				if(resetTime > 3f){
					transform.rotation = Quaternion.identity;
					transform.position = new Vector3 (transform.position.x, transform.position.y + 3, transform.position.z);
					resetTime = 0f;
				}
			}

		}


	}

	void OnCollisionEnter (Collision collision) {
		
		if (collision.contacts.Length < 1)
			return;
			
		//	Having slight collisions due to wheel impacts. Ignore them...
		if (collision.relativeVelocity.magnitude < minimumCollisionForce)
			return;

		// Collision Audio and Contact Particles.
		if(crashClips.Length > 0) {


			if(MENU_MANAGER.VIBRATOR == 1 & !AIController)
			{
				// Light vibration below 60 km/h, strong above.
				if (my_speed < 60) {IntenseVibration.Instance.Vibrate (90, 0);}else{
					IntenseVibration.Instance.Vibrate (90, 1);}
				}

			DRIFT_SCORES.CRASH=1;

			// If crashed with terrain of any other object, not a wheel...
			if(collision.contacts[0].thisCollider.gameObject.transform != transform.parent)
				crashSound = RCCCreateAudioSource.NewAudioSource (gameObject , "Crash Sound AudioSource" , 5f , 20f , maxCrashSoundVolume , crashClips[Random.Range(0 , crashClips.Length)] , false , true , true);
			
		}

		
		// Damage Work.
		if (useDamage) {

			RCCCamManager.DEFORM=1;

			CollisionParticles (collision.contacts[0].point);

			Vector3 relativeVelocity = collision.relativeVelocity;
			
			// Calculating relative velocity and deforming limit.
			relativeVelocity *= (1f - Mathf.Abs(Vector3.Dot(transform.up, collision.contacts[0].normal)));
			
			// Use body velocity rather than velocity at contact point.
			float cos = Mathf.Abs(Vector3.Dot(collision.contacts[0].normal , relativeVelocity.normalized));
			
			// If velocity and cos are bigger than 0...
			if(relativeVelocity.magnitude * cos >= minimumCollisionForce){
				
				// Currently not sleeping.
				sleep = false;
				
				// Local velocity of body.
				localVector = transform.InverseTransformDirection(relativeVelocity) * (damageMultiplier / 50);
				
				// Original vertices are loaded lazily so the first hit still has a rest shape to
				// cap against and repair to.
				if(originalMeshData == null){
					LoadOriginalMeshData();
				}
				
				// Damage every mesh.
				for ( int i = 0 ; i < deformableMeshFilters.Length ; i++){
					DeformMesh(deformableMeshFilters[i].mesh ,	originalMeshData[i].meshVerts, collision , cos , deformableMeshFilters[i].transform , rot);
				}
								
			}
			
		}

	}

	public void Chassis(){

		if (sleepingRigid) return;

		// Setting centerf of mass from transform.
		if (rigid.centerOfMass != transform.InverseTransformPoint (COM.transform.position))
			rigid.centerOfMass = transform.InverseTransformPoint (COM.transform.position);

		// Checking vehicle's horizontal and vertical angular velocity.
		verticalLean = Mathf.Clamp (Mathf.Lerp (verticalLean , rigid.angularVelocity.x * chassisVerticalLean , Time.deltaTime * 3f) , -3f , 3f);
		WheelHit hit;
		RearRightWheelCollider.GetGroundHit (out hit);
		// Only the sign of the slip is kept, used to lean the body when moving backwards.
		float driftAngle = Mathf.Clamp (hit.sidewaysSlip , -1 , 1);
		if (driftAngle >= 0)
			driftAngle = 1;
		else
			driftAngle = -1;

		if (transform.InverseTransformDirection(rigid.velocity).z >= 0)
		horizontalLean = Mathf.Clamp (Mathf.Lerp (horizontalLean , transform.InverseTransformDirection(rigid.angularVelocity).y * chassisHorizontalLean , Time.deltaTime * 3f) , -3f , 3f);
		else
			horizontalLean = Mathf.Clamp (Mathf.Lerp (horizontalLean , Mathf.Abs(transform.InverseTransformDirection(rigid.angularVelocity).y) * -driftAngle * chassisHorizontalLean , Time.deltaTime * 3f) , -3f , 3f);
		

		// Checking angles.
		if (float.IsNaN (verticalLean) || float.IsNaN (horizontalLean) || float.IsInfinity(verticalLean) || float.IsInfinity(horizontalLean) || Mathf.Approximately(verticalLean , 0f) || Mathf.Approximately(horizontalLean , 0f))
			return;
		
		// Setting and applying too all rotation values.
		Quaternion rot = Quaternion.Euler (verticalLean, chassis.transform.localRotation.y + rigid.angularVelocity.z, horizontalLean);
		chassis.transform.localRotation = rot;
		
	}

	public void Lights (){

		// Braking hard above 38 after a hit marks the brake lights broken; DEFORM3 turns off
		// headlights.
		if(Application.loadedLevel != 6 && DEFORM_ == 1)
		{if(RCCCamManager.DEFORM2 == 0 &   brakeLightInput > 0.5f
		   & RCCCamManager.DEFORM != 0 &   my_speed > 38)
		{RCCCamManager.DEFORM2 = 1 ;
		}

		
		if(RCCCamManager.DEFORM3 == 1 & headLightsOn)
		{headLightsOn = false;}}



		/////////////////////////////////////////////////////////////////////
		/////////////////////////////////////////////////////////////////////

		// Smooth brake input.
		if (brakeInput > 0.1f) {
			brakeLightInput = Mathf.Lerp (brakeLightInput, 1f, Time.deltaTime * 50);
		} else {
			if(!headLightsOn){
				brakeLightInput = Mathf.Lerp (brakeLightInput, 0f, Time.deltaTime * 50);
			}else{
				// With headlights on the brake lamps glow at 0.3 as tail lights.
				brakeLightInput = Mathf.Lerp (brakeLightInput, 0.3f, Time.deltaTime * 50);
			}

		}

		// Brake Lights.
		for (int i = 0; i < brakeLights.Length; i++) {
			if(!reverseGear){
				brakeLights[i].intensity = brakeLightInput;
			}else{
				if(!headLightsOn){
					brakeLights[i].intensity = 0f;
				}else{
					brakeLights[i].intensity = Mathf.Lerp (brakeLights[i].intensity, 0.3f, Time.deltaTime * 50);
				}
			}


			// Broken rear lamps stay dark over all other light logic.
			if(DEFORM_ == 1 && RCCCamManager.DEFORM2 == 1){brakeLights[i].intensity = 0;}
		}
		// Head Lights.
		for (int i = 0; i < headLights.Length; i++) {
			if (headLightsOn) {
				headLights [i].enabled = true;
			} else {
				headLights [i].enabled = false;
			}

		}

		// Reverse Lights.
		for (int i = 0; i < reverseLights.Length; i++) {
			if(!reverseGear){
				reverseLights[i].intensity = Mathf.Lerp (reverseLights[i].intensity, 0f, Time.deltaTime * 50);
			}else{
				reverseLights[i].intensity = brakeLightInput;
			}

			
			
			if(DEFORM_ == 1 && RCCCamManager.DEFORM2 == 1){reverseLights[i].intensity = 0;}
		}

}

	private void OnGUI (){

		// Several debugging purpose informations. Only used for testing. Disable this if you are using final game build.
		if (demoGUI) {
			
			GUI.skin.label.fontSize = 12;
			GUI.skin.box.fontSize = 12;
			GUI.backgroundColor = Color.gray;

			float ScreenXMargins = Screen.width / 2f;
			
			GUI.Box (new Rect (Screen.width - (400) - ScreenXMargins, 10, 800, 270), string.Empty);
			
			GUI.Label (new Rect (Screen.width - (390) - ScreenXMargins, 10, 400, 150), "Engine RPM : " + Mathf.CeilToInt(engineRPM));
			GUI.Label (new Rect (Screen.width - (200) - ScreenXMargins, 10, 400, 150), "Engine Running : " + (engineRunning ? ("Running") : ("Stopped")));
			GUI.Label (new Rect (Screen.width - (200) - ScreenXMargins, 30, 400, 150), "Engine Starter : " + (engineStarting ? ("Starting") : ("Stopped")));
			GUI.Label (new Rect (Screen.width - (200) - ScreenXMargins, 90, 400, 150), "Engine Sound On Volume: " + engineSoundOn.volume.ToString("F1"));
			GUI.Label (new Rect (Screen.width - (200) - ScreenXMargins, 110, 400, 150), "Engine Sound On Pitch: " + engineSoundOn.pitch.ToString("F1"));
			GUI.Label (new Rect (Screen.width - (200) - ScreenXMargins, 130, 400, 150), "Engine Sound Off Volume: " + engineSoundOff.volume.ToString("F1"));
			GUI.Label (new Rect (Screen.width - (200) - ScreenXMargins, 150, 400, 150), "Engine Sound Off Pitch: " + engineSoundOff.pitch.ToString("F1"));
			
			GUI.Label (new Rect (Screen.width - (390) - ScreenXMargins, 30, 400, 150), "Speed (KM/H) : " + Mathf.CeilToInt(speed));
			GUI.Label (new Rect (Screen.width - (390) - ScreenXMargins, 50, 400, 150), "Steer Angle : " + Mathf.CeilToInt(FrontLeftWheelCollider.steerAngle));
			
			GUI.Label (new Rect (Screen.width - (390) - ScreenXMargins, 70, 400, 150), "Automatic Shifting : " + (automaticGear ? ("Automatic") : ("Manual")));
			if(!changingGear)
				GUI.Label (new Rect (Screen.width - (390) - ScreenXMargins, 90, 400, 150), "Gear No : " + (!reverseGear ? ((currentGear + 1).ToString()) : "R"));
			else
				GUI.Label (new Rect (Screen.width - (390) - ScreenXMargins, 90, 400, 150), "Gear No : N");
			
			GUI.Label (new Rect (Screen.width - (390) - ScreenXMargins, 230, 400, 150), "Mobile Horizontal Tilt : " + Input.acceleration.x);
			GUI.Label (new Rect (Screen.width - (390) - ScreenXMargins, 250, 400, 150), "Mobile Vertical Tilt : " + Input.acceleration.y);
			
			// Front Left Wheel RPM & Torque and...
			GUI.Label (new Rect (Screen.width - (0) - ScreenXMargins, 10, 400, 150), "Front Left Wheel RPM : " + Mathf.CeilToInt(FrontLeftWheelCollider.rpm));
			GUI.Label (new Rect (Screen.width + (200) - ScreenXMargins, 10, 400, 150), "Front Right Wheel RPM : " + Mathf.CeilToInt(FrontRightWheelCollider.rpm));
			
			GUI.Label (new Rect (Screen.width - (0) - ScreenXMargins, 30, 400, 150), "Front Left Wheel Torque : " + Mathf.CeilToInt(FrontLeftWheelCollider.motorTorque));
			GUI.Label (new Rect (Screen.width + (200) - ScreenXMargins, 30, 400, 150), "Front Right Wheel Torque : " + Mathf.CeilToInt(FrontRightWheelCollider.motorTorque));
			
			GUI.Label (new Rect (Screen.width - (0) - ScreenXMargins, 50, 400, 150), "Front Left Wheel brake : " + Mathf.CeilToInt(FrontLeftWheelCollider.brakeTorque));
			GUI.Label (new Rect (Screen.width + (200) - ScreenXMargins, 50, 400, 150), "Front Right Wheel brake : " + Mathf.CeilToInt(FrontRightWheelCollider.brakeTorque));
			
			WheelHit FlH = new WheelHit ();
			FrontLeftWheelCollider.GetGroundHit (out FlH);

GUI.Label (new Rect (Screen.width - (200) - ScreenXMargins, 190, 400, 150), "Speed: " + speed);
GUI.Label (new Rect (Screen.width - (200) - ScreenXMargins, 210, 400, 150), "WCSpeed: " + wheelRPMToSpeed);

			// Grounded Physics Material...
			if(FrontLeftWheelCollider.GetGroundHit(out FlH)){
				GUI.Label (new Rect (Screen.width - (200) - ScreenXMargins, 50, 400, 150), "Ground Material : " + _groundMaterial);
				GUI.Label (new Rect (Screen.width - (200) - ScreenXMargins, 70, 400, 150), "Ground Grip : " + FrontLeftWheelCollider.forwardFriction.stiffness);
			}
			
			GUI.Label (new Rect (Screen.width - (0) - ScreenXMargins, 70, 400, 150), "Front Left Wheel Force : " + Mathf.CeilToInt(FlH.force));
			GUI.Label (new Rect (Screen.width - (0) - ScreenXMargins, 90, 400, 150), "Front Left Wheel Sideways Grip : " + (1f - Mathf.Abs (FlH.sidewaysSlip)).ToString("F2"));
			GUI.Label (new Rect (Screen.width - (0) - ScreenXMargins, 110, 400, 150), "Front Left Wheel Forward Grip : " + (1f - Mathf.Abs (FlH.forwardSlip)).ToString("F2"));
			
			FrontRightWheelCollider.GetGroundHit (out FlH);
			
			GUI.Label (new Rect (Screen.width + (200) - ScreenXMargins, 70, 400, 150), "Front Right Wheel Force : " + Mathf.CeilToInt(FlH.force));
			GUI.Label (new Rect (Screen.width + (200) - ScreenXMargins, 90, 400, 150), "Front Right Wheel Sideways Grip : " + (1f - Mathf.Abs (FlH.sidewaysSlip)).ToString("F2"));
			GUI.Label (new Rect (Screen.width + (200) - ScreenXMargins, 110, 400, 150), "Front Right Wheel Forward Grip : " + (1f - Mathf.Abs (FlH.forwardSlip)).ToString("F2"));
			
			
			GUI.Label (new Rect (Screen.width - (390) - ScreenXMargins, 170, 400, 150), "ABS: " + ABS + ". Current State: " + (ABSAct ? ("Engaged") : ("Safe")));
			GUI.Label (new Rect (Screen.width - (390) - ScreenXMargins, 190, 400, 150), "TCS: " + TCS + ". Current State: " + (TCSAct ? ("Engaged") : ("Safe")));
			GUI.Label (new Rect (Screen.width - (390) - ScreenXMargins, 210, 400, 150), "ESP: " + ESP + ". Current State: " + (ESPAct ? ("Engaged") : ("Safe")));
			
			// Rear Left Wheel RPM & Torque and...
			GUI.Label (new Rect (Screen.width - (0) - ScreenXMargins, 150, 400, 150), "Rear Left Wheel RPM : " + Mathf.CeilToInt(RearLeftWheelCollider.rpm));
			GUI.Label (new Rect (Screen.width + (200) - ScreenXMargins, 150, 400, 150), "Rear Right Wheel RPM : " + Mathf.CeilToInt(RearRightWheelCollider.rpm));
			
			GUI.Label (new Rect (Screen.width - (0) - ScreenXMargins, 170, 400, 150), "Rear Left Wheel Torque : " + Mathf.CeilToInt(RearLeftWheelCollider.motorTorque));
			GUI.Label (new Rect (Screen.width + (200) - ScreenXMargins, 170, 400, 150), "Rear Right Wheel Torque : " + Mathf.CeilToInt(RearRightWheelCollider.motorTorque));
			
			GUI.Label (new Rect (Screen.width - (0) - ScreenXMargins, 190, 400, 150), "Rear Left Wheel brake : " + Mathf.CeilToInt(RearLeftWheelCollider.brakeTorque));
			GUI.Label (new Rect (Screen.width + (200) - ScreenXMargins, 190, 400, 150), "Rear Right Wheel brake : " + Mathf.CeilToInt(RearRightWheelCollider.brakeTorque));
			
			RearLeftWheelCollider.GetGroundHit (out FlH);
			
			GUI.Label (new Rect (Screen.width - (0) - ScreenXMargins, 210, 400, 150), "Rear Left Wheel Force : " + Mathf.CeilToInt(FlH.force));
			GUI.Label (new Rect (Screen.width - (0) - ScreenXMargins, 230, 400, 150), "Rear Left Wheel Sideways Grip : " + (1f - Mathf.Abs (FlH.sidewaysSlip)).ToString("F2"));
			GUI.Label (new Rect (Screen.width - (0) - ScreenXMargins, 250, 400, 150), "Rear Left Wheel Forward Grip : " + (1f - Mathf.Abs (FlH.forwardSlip)).ToString("F2"));

			RearRightWheelCollider.GetGroundHit (out FlH);
			
			GUI.Label (new Rect (Screen.width + (200) - ScreenXMargins, 210, 400, 150), "Rear Right Wheel Force : " + Mathf.CeilToInt(FlH.force));
			GUI.Label (new Rect (Screen.width + (200) - ScreenXMargins, 230, 400, 150), "Rear Right Wheel Sideways Grip : " + (1f - Mathf.Abs (FlH.sidewaysSlip)).ToString("F2"));
			GUI.Label (new Rect (Screen.width + (200) - ScreenXMargins, 250, 400, 150), "Rear Right Wheel Forward Grip : " + (1f - Mathf.Abs (FlH.forwardSlip)).ToString("F2"));

			// Pedal and clutch input percentage progress...
			GUI.backgroundColor = Color.green;
			GUI.Button(new Rect(Screen.width - 20 - ScreenXMargins , 260 , 10 , Mathf.Clamp(-gasInput * 100 , -100 , 0)), string.Empty);
			GUI.backgroundColor = Color.red;
			GUI.Button(new Rect(Screen.width - 35 - ScreenXMargins , 260 , 10 , Mathf.Clamp(-brakeInput * 100 , -100 , 0)), string.Empty);
			GUI.backgroundColor = Color.blue;
			GUI.Button(new Rect(Screen.width - 50 - ScreenXMargins , 260 , 10 , Mathf.Clamp(-clutchInput * 100 , -100 , 0)), string.Empty);
			
		}

		// Mobile Controller GUI Handle.
		if (canControl) {

			if (useAccelerometerForSteer && mobileController) {

				if(_mobileControllerType == MobileGUIType.NGUIController){

					if (leftArrowNGUI && leftArrowNGUI.gameObject.activeSelf) leftArrowNGUI.gameObject.SetActive(false);
					if (rightArrowNGUI && rightArrowNGUI.gameObject.activeSelf) rightArrowNGUI.gameObject.SetActive(false);
					if (handbrakeNGUI && !handbrakeNGUI.gameObject.activeSelf) handbrakeNGUI.gameObject.SetActive(true);
					if(brakePedalNGUI)brakePedalNGUI.transform.position = leftArrowNGUI.transform.position;

				}

				if(_mobileControllerType == MobileGUIType.UIController){
					
					if (leftArrowUI && leftArrowUI.gameObject.activeSelf) leftArrowUI.gameObject.SetActive(false);
					if (rightArrowUI && rightArrowUI.gameObject.activeSelf) rightArrowUI.gameObject.SetActive(false);
					if (handbrakeUI && !handbrakeUI.gameObject.activeSelf) handbrakeUI.gameObject.SetActive(true);
					if(brakePedalUI)brakePedalUI.transform.position = leftArrowUI.transform.position;
					
				}

				steeringWheelControl = false;

			} else if (mobileController) {

				if(_mobileControllerType == MobileGUIType.NGUIController){
				
					if (gasPedalNGUI && !gasPedalNGUI.gameObject.activeSelf) gasPedalNGUI.gameObject.SetActive(true);
					if (brakePedalNGUI && !brakePedalNGUI.gameObject.activeSelf) brakePedalNGUI.gameObject.SetActive(true);
					if (leftArrowNGUI && !leftArrowNGUI.gameObject.activeSelf) leftArrowNGUI.gameObject.SetActive(true);
					if (rightArrowNGUI && !rightArrowNGUI.gameObject.activeSelf) rightArrowNGUI.gameObject.SetActive(true);
					if (handbrakeNGUI && !handbrakeNGUI.gameObject.activeSelf) handbrakeNGUI.gameObject.SetActive(true);
					if(brakePedalNGUI)brakePedalNGUI.transform.position = defbrakePedalPosition;

				}

				if(_mobileControllerType == MobileGUIType.UIController){
					
					if (gasPedalUI && !gasPedalUI.gameObject.activeSelf) gasPedalUI.gameObject.SetActive(true);
					if (brakePedalUI && !brakePedalUI.gameObject.activeSelf) brakePedalUI.gameObject.SetActive(true);
					if (leftArrowUI && !leftArrowUI.gameObject.activeSelf) leftArrowUI.gameObject.SetActive(true);
					if (rightArrowUI && !rightArrowUI.gameObject.activeSelf) rightArrowUI.gameObject.SetActive(true);
					if (handbrakeUI && !handbrakeUI.gameObject.activeSelf) handbrakeUI.gameObject.SetActive(true);
					if(brakePedalUI)brakePedalUI.transform.position = defbrakePedalPosition;
					
				}

			}

			if(steeringWheelControl && mobileController){

				if(_mobileControllerType == MobileGUIType.NGUIController){
				if (leftArrowNGUI && leftArrowNGUI.gameObject.activeSelf) leftArrowNGUI.gameObject.SetActive(false);
				if (rightArrowNGUI && rightArrowNGUI.gameObject.activeSelf) rightArrowNGUI.gameObject.SetActive(false);
				}

				if(_mobileControllerType == MobileGUIType.UIController){
					if (leftArrowUI && leftArrowUI.gameObject.activeSelf) leftArrowUI.gameObject.SetActive(false);
					if (rightArrowUI && rightArrowUI.gameObject.activeSelf) rightArrowUI.gameObject.SetActive(false);
				}
			
			}

		}
	}

	private bool OverTorque (){

		// Checking engine RPM is high enough or not.
		if (speed > maxspeed || !engineRunning)
			return true;
		
		if (reverseGear && speed > 55)
			return true;

		if (!engineRunning)
			return true;

		return false;
			
	}

	private void SteeringWheelEventsInit(){
		
		eventTrigger = steeringWheelGameObject.GetComponent<EventTrigger>();
		// Pressed event
		EventTrigger.TriggerEvent pressed = new EventTrigger.TriggerEvent();
		// Press stores the start angle so dragging applies only the change.
		pressed.AddListener(( data ) => {
			PointerEventData pointerData = data as PointerEventData;
			data.Use();
			steeringWheelPressed = true;
			steeringWheelTouchPos = pointerData.position;
			steeringWheelTempAngle = Vector2.Angle(Vector2.up,pointerData.position - steeringWheelCenter);
			
		} );
		eventTrigger.triggers.Add( new EventTrigger.Entry() { callback = pressed, eventID = EventTriggerType.PointerDown } );
		
		
		// Drag event.
		EventTrigger.TriggerEvent drag = new EventTrigger.TriggerEvent();
		drag.AddListener(( data ) => {
			
			PointerEventData pointerData = data as PointerEventData;
			data.Use();
			steeringWheelTouchPos = pointerData.position;
			
		});
		eventTrigger.triggers.Add( new EventTrigger.Entry() { callback = drag, eventID = EventTriggerType.Drag } );
		
		
		// Released event.
		EventTrigger.TriggerEvent released = new EventTrigger.TriggerEvent();
		released.AddListener(( data ) => {
			steeringWheelPressed = false;
		} );
		// Release fires when the finger lifts, after a drag or a tap.
		eventTrigger.triggers.Add( new EventTrigger.Entry() { callback = released, eventID = EventTriggerType.PointerUp } );
		
		
	}

	public float GetSteeringWheelInput(){
		// Wheel angle over its maximum gives steer input from -1 to 1, rounded to two decimals.
		return Mathf.Round(steeringWheelAngle / steeringWheelMaximumsteerAngle * 100 ) / 100;
	}

	public bool isSteeringWheelPressed(){
		return steeringWheelPressed;
	}
	
}
