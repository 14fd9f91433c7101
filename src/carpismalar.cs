/*
 * Applies collision damage from obstacles to the player's vehicle and shows feedback for each hit.
 * Start sets each obstacle's base damage, spread and critical flag from its name or tag.
 * OnCollisionEnter, on contact with an object tagged ARAC or Park Araci, subtracts a random damage
 * from the health of the healthbar on 0_Kontrol, picks a text colour from the health left, and
 * starts hasargoster to play a warning sound and animate the damage number. A timer advanced in
 * FixedUpdate and cleared by resetle limits the particle effect, shown with a word texture in the
 * chosen language, to one per 2.6 seconds. Awake looks up the effect objects before Start
 * deactivates them.
 */
using UnityEngine;
using System.Collections;

public class carpismalar : MonoBehaviour
{
	/// <summary>
	/// Found in Start by the name 0_Kontrol; its healthbar component receives the damage of every
	/// hit.
	/// </summary>
	GameObject kontrol;
	/// <summary>
	/// Base damage for this obstacle. Start overwrites it for recognised names and tags; for
	/// anything else the Inspector value stands.
	/// </summary>
	public int yuzde;
	/// <summary>
	/// Damage of the latest hit, written by OnCollisionEnter and read by the hasargoster coroutine
	/// it starts.
	/// </summary>
	int yeniyuzde;
	int dokunmaSayisi;
	public GUITexture tekraroyna;
	public GUIText hasartext;
	/// <summary>
	/// Colour of the damage number. Start sets it to red, but each hit replaces it with a colour
	/// that depends on the health left, and hasargoster lowers its alpha to fade the text out.
	/// </summary>
	Color32 kirmizi;
	/// <summary>
	/// Half-width of the damage spread around yuzde.
	/// </summary>
	public int artieksi;

	public AudioClip uyari1;
	public AudioClip uyari2;
	public AudioSource audioSource2;
	/// <summary>
	/// When true, a hit from a vehicle whose rigidbody moves at 4.5 or more along z deals 100
	/// damage instead of a random amount.
	/// </summary>
	public bool kritiknesne;
	/// <summary>
	/// Seconds since the last particle effect. FixedUpdate advances it and resetle clears it.
	/// </summary>
	float say;
	
	public GameObject efekt1;
	public GameObject efekt2;
	public GameObject efekt4;
	public GameObject efekt1_text;
	public GameObject efekt2_text;
	public GameObject efekt4_text;
	public Texture2D efektyazi1;
	public Texture2D efektyazi2;
	public Texture2D efektyazi3;
	public Texture2D efektyazi4;
	public Texture2D efektyazi5;
	public Texture2D efektyazi6;
	public Texture2D efektyazi7;
	public Texture2D efektyazi8;
	public Texture2D efektyazi9;
	/// <summary>
	/// GameObject.Find returns only active objects, so these lookups depend on the effect objects
	/// still being active here; Start deactivates them afterwards. Textures 1 to 4 serve language
	/// choice 1, and 5 to 8 serve choice 2.
	/// </summary>
	void Awake () 
	{
		efekt1 = GameObject.Find("efekt1");
		efekt2 = GameObject.Find("efekt2");
		efekt4 = GameObject.Find("efekt4");
		efekt1_text = GameObject.Find("efekt1_text");
		efekt2_text = GameObject.Find("efekt2_text");
		efekt4_text = GameObject.Find("efekt4_text");
		efektyazi1 = Resources.Load("EFFcrash256") as Texture2D;
		efektyazi2 = Resources.Load("EFFoops256") as Texture2D;
		efektyazi3 = Resources.Load("EFFpfff256") as Texture2D;
		efektyazi4 = Resources.Load("EFFpuuf256") as Texture2D;
		efektyazi5 = Resources.Load("EFFaboo256") as Texture2D;
		efektyazi6 = Resources.Load("EFFcat256") as Texture2D;
		efektyazi7 = Resources.Load("EFFkutt256") as Texture2D;		
		efektyazi8 = Resources.Load("EFFpatt256") as Texture2D;	
		efektyazi9 = Resources.Load("EFFunlem256") as Texture2D;				

	}
		
	void Start () 
	{
		// The effects stay hidden and stopped until a collision picks one.
		efekt1.SetActive(false);
		efekt2.SetActive(false);
		efekt4.SetActive(false);
		efekt1.particleSystem.Stop();
		efekt2.particleSystem.Stop();
		efekt4.particleSystem.Stop();
		tekraroyna = GameObject.Find("guitex_tekraroyna")
				.GetComponent(typeof(GUITexture)) as GUITexture;
		// Priority 0 is the highest AudioSource priority.
		audioSource2 = gameObject.AddComponent<AudioSource>();
		audioSource2.priority = 0;
		
		
		hasartext = GameObject.Find("hasargoster")
			.GetComponent(typeof(GUIText)) as GUIText;
		
		// The damage text stays hidden until the first hit.
		hasartext.pixelOffset = new Vector2(0f,0f);
		hasartext.enabled = false;

		uyari1 = Resources.Load("uyari1") as AudioClip;
		uyari2 = Resources.Load("uyari2") as AudioClip;
		kirmizi = new Color32(216,24,24,255);
		kontrol = GameObject.Find("0_Kontrol");
		
		// Each check is a separate if, so when a name and a tag both match, the later block wins.
		// Blocks that don't set kritiknesne, such as this one, leave its Inspector value in place.
		if (name == "engel13-kapi1")
		{
			yuzde = 72;
			artieksi = 5;
		}
		if (name == "engel13-kapi2")
		{
			yuzde = 72;
			artieksi = 5;
			kritiknesne = true;
		}
		if (name == "engel9-lamba")
		{
			yuzde = 80;
			artieksi = 10;
			kritiknesne = true;			
		}
		// Vehicles can also act as obstacles and deal damage to each other.
		if ((tag == "ARAC") || (tag == "Park Araci"))
		{
			yuzde = 40;
			artieksi = 8;
			kritiknesne = true;
		}
		if ((name == "agac1") || (name == "agac2") || (name == "agac3") || (name == "agac4") || (name == "agac5") || (name == "agac_cam1") || (name == "tomruk") || (name == "Object011") || (name == "Object012"))
		{
			yuzde = 58;
			artieksi = 8;
			kritiknesne = true;
		}
		if ( (name == "yengel2")  || (name == "citler"))
		{
			yuzde = 50;
			artieksi = 5;
			kritiknesne = true;
		}
		
		if (name == "kulube")
		{
			yuzde = 85;
			artieksi = 10;
			kritiknesne = true;
		}

		// Non-critical objects never take the 100-damage path and always deal a random amount.
		if (name == "engel7-lastik")
		{
			yuzde = 4;
			artieksi = 2;
			kritiknesne = false;
		}
		
		if ((name == "engel14-duba") || (name == "yengel10") || (name == "yengel11") || (name == "engel1-kaldirim") || (name == "engel2-kaldirim") || (name == "engel3-kaldirim") 
				|| (name == "genis-kaldirim1")|| (name == "genis-kaldirim2") || (name == "genis-kaldirim3"))  
		{
			yuzde = 3;
			artieksi = 1;
			kritiknesne = false;
		}
		
		if ((name == "engel8-parmaklik") || (name == "varil") || (name == "engel12-cop") || (name == "yengel14") || (name == "engel10-levha") ||(name == "engel15-cop-buyuk"))
		{
			yuzde = 12;
			artieksi = 3;
			kritiknesne = false;
		}
		
		if ((name == "engel6-bank") || (name == "yengel15") || (name == "yengel12"))
		{
			yuzde = 52;
			artieksi = 9;
			kritiknesne = true;
		}
		if ((name == "cicekli_buyuk") || (name == "yengel9") || (name == "yengel5") || (name == "yengel1") || (name == "yengelkutuk") || (name == "cita1") || (name == "cita2") 
				|| (name == "cita3") || (name == "cita4") || (name == "cita5") || (name == "cita6") || (name == "cita7") || (name == "engel5-blok") || (name == "yengel13") || (name == "yengel4"))
		{
			yuzde = 55;
			artieksi = 3;
			kritiknesne = true;
		}
		if (name == "cicekli_kucuk")
		{
			yuzde = 55;
			artieksi = 3;
			kritiknesne = true;
		}
		if (name == "engel4-zincir-tekli")
		{
			yuzde = 49;
			artieksi = 5;
			kritiknesne = true;
		}
		if ((name == "engel4-zincir") || (name == "buyuk-boru") || (name == "genis-cali1") || (name == "genis-cali2") || (name == "genis-cali3"))
		{
			yuzde = 45;
			artieksi = 7;
			kritiknesne = true;
		}
		if (name == "yanmis-taksi")
		{
			yuzde = 60;
			artieksi = 8;
			kritiknesne = true;
		}
		if (name == "yanmis-tir")
		{
			yuzde = 60;
			artieksi = 10;
			kritiknesne = true;
		}
		
		if ((name == "kaya_ufak") || (name == "kaya_buyuk"))
		{
			yuzde = 55;
			artieksi = 9;
			kritiknesne = true;
		}
		
		if (name == "konteynir")
		{
			yuzde = 50;
			artieksi = 7;
			kritiknesne = true;
		}
		
		if (name == "yengel7")
		{
			yuzde = 15;
			artieksi = 4;
			kritiknesne = false;
		}
		
	}
	
	/// <summary>
	/// Runs once per hit despite the loop, because its body ends in break. The warning sound is
	/// chosen by the size of the damage and plays at volume 0.2. It plays only when the sessecimi
	/// preference is 1 and tekraroyna is hidden; while tekraroyna shows, the audio is stopped
	/// instead.
	/// </summary>
	IEnumerator hasargoster()
	{
		while(true) 
		{
			if (yeniyuzde <= 20)
			{
				if (tekraroyna.enabled == false)
				{
					if(PlayerPrefs.GetInt("sessecimi") == 1)
					{
						audio.PlayOneShot(uyari2,0.2f);
					}
				}
				else
				{
					audio.Stop();
				}				 		
			}
					
			if (yeniyuzde > 20)
			{
				if (tekraroyna.enabled == false)
				{
					if(PlayerPrefs.GetInt("sessecimi") == 1)
					{
						audio.PlayOneShot(uyari1,0.2f);
					}
				}
				else
				{

					audio.Stop();
				}		

			}
									
			// Shows the damage as, for example, -48. Each hit starts its own coroutine, and all of
			// them write to the same hasartext and kirmizi.
			hasartext.enabled = true;
			hasartext.text = "-"+yeniyuzde;
			// The font grows from 0 to 45 in 19 steps. Each wait is shorter than a typical frame,
			// so about one step runs per frame.
			hasartext.fontSize = 0;
			hasartext.color = kirmizi;
			yield return new WaitForSeconds(0.009f);
			hasartext.fontSize = 2;
			yield return new WaitForSeconds(0.009f);
			hasartext.fontSize = 4;
			yield return new WaitForSeconds(0.009f);
			hasartext.fontSize = 6;
			yield return new WaitForSeconds(0.009f);
			hasartext.fontSize = 8;
			yield return new WaitForSeconds(0.009f);
			hasartext.fontSize = 10;
			yield return new WaitForSeconds(0.009f);
			hasartext.fontSize = 12;
			yield return new WaitForSeconds(0.009f);
			hasartext.fontSize = 14;
			yield return new WaitForSeconds(0.009f);
			hasartext.fontSize = 16;
			yield return new WaitForSeconds(0.009f);
			hasartext.fontSize = 18;
			yield return new WaitForSeconds(0.009f);
			hasartext.fontSize = 20;
			yield return new WaitForSeconds(0.009f);
			hasartext.fontSize = 22;
			yield return new WaitForSeconds(0.009f);
			hasartext.fontSize = 24;
			yield return new WaitForSeconds(0.009f);
			hasartext.fontSize = 26;
			yield return new WaitForSeconds(0.009f);
			hasartext.fontSize = 29;
			yield return new WaitForSeconds(0.009f);
			hasartext.fontSize = 32;
			yield return new WaitForSeconds(0.009f);
			hasartext.fontSize = 35;
			yield return new WaitForSeconds(0.009f);
			hasartext.fontSize = 39;
			yield return new WaitForSeconds(0.009f);
			hasartext.fontSize = 45;
			// Holds the full size for 0.45 s, then fades the alpha from 255 toward 0.
			yield return new WaitForSeconds(0.45f);
			// Each assignment copies kirmizi with the alpha set one step earlier. The next hit's
			// colour choice restores alpha 255.
			hasartext.color = kirmizi;
			kirmizi.a = 255;
			yield return new WaitForSeconds(0.008f);
			hasartext.color = kirmizi;
			kirmizi.a = 230;			
			yield return new WaitForSeconds(0.008f);
			hasartext.color = kirmizi;
			kirmizi.a = 210;			
			yield return new WaitForSeconds(0.008f);
			hasartext.color = kirmizi;
			kirmizi.a = 190;			
			yield return new WaitForSeconds(0.008f);
			hasartext.color = kirmizi;
			kirmizi.a = 170;			
			yield return new WaitForSeconds(0.008f);
			hasartext.color = kirmizi;
			kirmizi.a = 150;			
			yield return new WaitForSeconds(0.008f);
			hasartext.color = kirmizi;
			kirmizi.a = 130;			
			yield return new WaitForSeconds(0.008f);
			hasartext.color = kirmizi;
			kirmizi.a = 110;			
			yield return new WaitForSeconds(0.008f);
			hasartext.color = kirmizi;
			kirmizi.a = 90;			
			yield return new WaitForSeconds(0.008f);
			hasartext.color = kirmizi;
			kirmizi.a = 70;			
			yield return new WaitForSeconds(0.008f);
			hasartext.color = kirmizi;
			kirmizi.a = 50;			
			yield return new WaitForSeconds(0.008f);
			hasartext.color = kirmizi;
			kirmizi.a = 40;			
			yield return new WaitForSeconds(0.008f);
			hasartext.color = kirmizi;
			kirmizi.a = 30;			
			yield return new WaitForSeconds(0.008f);
			hasartext.color = kirmizi;
			kirmizi.a = 20;			
			yield return new WaitForSeconds(0.008f);
			hasartext.color = kirmizi;
			kirmizi.a = 10;			
			yield return new WaitForSeconds(0.008f);
			hasartext.color = kirmizi;
			kirmizi.a = 5;			
			yield return new WaitForSeconds(0.008f);
			hasartext.color = kirmizi;
			kirmizi.a = 0;			
			break;
		}

	}
	/// <summary>
	/// Inside FixedUpdate, Time.deltaTime returns the fixed step, so say grows by physics time.
	/// </summary>
	void FixedUpdate() 
	{
      	say += Time.deltaTime;
 	}
 	
 	void resetle()
 	{
 		say = 0;
 	}
	/// <summary>
	/// The same tag is tested twice. The first block only gates the visual effect through the
	/// timer; the second always applies damage.
	/// </summary>
	void OnCollisionEnter( Collision carpan_nesne)
	{


		
		if ((carpan_nesne.gameObject.tag == "ARAC") || (carpan_nesne.gameObject.tag == "Park Araci"))
		{

			
			// For example, a hit at say 1.0 shows no particle effect but still deals damage below.
			if(say >= 2.6f)
			{
		

				// Cleared before the effect is chosen, so the next effect needs another 2.6 s.
				resetle();
	
				// Random.Range with ints excludes its maximum, so efektsec is 1, 2 or 3, mapping
				// to efekt1, efekt2 and efekt4.
				int efektsec = Random.Range(1,4);
				if (efektsec == 1)
				{
					
					// Stored by the language screen. Any value other than 1 or 2 leaves the
					// previous texture in place.
					int dilim = PlayerPrefs.GetInt("dilsecimi");
					if(dilim == 1)//ingilizce
					{
						// Yields 1 to 4.
						int yazisec = Random.Range(1, 5);
						if (yazisec == 1)
						{
							efekt1_text.renderer.material.mainTexture = efektyazi1;
						}
						
						if (yazisec == 2)
						{
							efekt1_text.renderer.material.mainTexture = efektyazi2;
						}
						if (yazisec == 3)
						{
							efekt1_text.renderer.material.mainTexture = efektyazi3;
						}
						if (yazisec == 4)
						{
							efekt1_text.renderer.material.mainTexture = efektyazi4;
						}
						if (yazisec == 5)
						{
							efekt1_text.renderer.material.mainTexture = efektyazi9;
						}
					}
					
					if(dilim == 2)//turkce
					{
						int yazisec = Random.Range(1, 5);
						if (yazisec == 1)
						{
							efekt1_text.renderer.material.mainTexture = efektyazi5;
						}
						if (yazisec == 2)
						{
							efekt1_text.renderer.material.mainTexture = efektyazi6;
						}
						if (yazisec == 3)
						{
							efekt1_text.renderer.material.mainTexture = efektyazi7;
						}
						if (yazisec == 4)
						{
							efekt1_text.renderer.material.mainTexture = efektyazi8;
						}
						if (yazisec == 5)
						{
							efekt1_text.renderer.material.mainTexture = efektyazi9;
						}						
					}

					// Only the chosen effect stays active; the other two are switched off.
					efekt1.SetActive(true);
					efekt2.SetActive(false);
					efekt4.SetActive(false);
					
					efekt1.transform.localPosition = carpan_nesne.contacts[0].point;
					
					efekt1.GetComponent<ParticleSystem>().Play();
				}
				// Same steps as the first branch, applied to efekt2 and its text.
				if (efektsec == 2)
				{
					int dilim = PlayerPrefs.GetInt("dilsecimi");
					if(dilim == 1)//ingilizce
					{
						int yazisec = Random.Range(1, 5);
						if (yazisec == 1)
						{
							efekt2_text.renderer.material.mainTexture = efektyazi1;
						}
						
						if (yazisec == 2)
						{
							efekt2_text.renderer.material.mainTexture = efektyazi2;
						}
						if (yazisec == 3)
						{
							efekt2_text.renderer.material.mainTexture = efektyazi3;
						}
						if (yazisec == 4)
						{
							efekt2_text.renderer.material.mainTexture = efektyazi4;
						}
						if (yazisec == 5)
						{
							efekt2_text.renderer.material.mainTexture = efektyazi9;
						}
					}
					
					if(dilim == 2)//turkce
					{
						int yazisec = Random.Range(1, 5);
						if (yazisec == 1)
						{
							efekt2_text.renderer.material.mainTexture = efektyazi5;
						}
						if (yazisec == 2)
						{
							efekt2_text.renderer.material.mainTexture = efektyazi6;
						}
						if (yazisec == 3)
						{
							efekt2_text.renderer.material.mainTexture = efektyazi7;
						}
						if (yazisec == 4)
						{
							efekt2_text.renderer.material.mainTexture = efektyazi8;
						}
						if (yazisec == 5)
						{
							efekt2_text.renderer.material.mainTexture = efektyazi9;
						}						
					}
					efekt2.SetActive(true);
					efekt1.SetActive(false);
					efekt4.SetActive(false);
					
					efekt2.transform.localPosition = carpan_nesne.contacts[0].point;
					
					efekt2.GetComponent<ParticleSystem>().Play();
				}
				// Same steps again, applied to efekt4 and its text.
				if (efektsec == 3)
				{
					int dilim = PlayerPrefs.GetInt("dilsecimi");
					if(dilim == 1)//ingilizce
					{
						int yazisec = Random.Range(1, 5);
						if (yazisec == 1)
						{
							efekt4_text.renderer.material.mainTexture = efektyazi1;
						}
						
						if (yazisec == 2)
						{
							efekt4_text.renderer.material.mainTexture = efektyazi2;
						}
						if (yazisec == 3)
						{
							efekt4_text.renderer.material.mainTexture = efektyazi3;
						}
						if (yazisec == 4)
						{
							efekt4_text.renderer.material.mainTexture = efektyazi4;
						}
						if (yazisec == 5)
						{
							efekt4_text.renderer.material.mainTexture = efektyazi9;
						}
					}
					
					if(dilim == 2)//turkce
					{
						int yazisec = Random.Range(1, 5);
						if (yazisec == 1)
						{
							efekt4_text.renderer.material.mainTexture = efektyazi5;
						}
						if (yazisec == 2)
						{
							efekt4_text.renderer.material.mainTexture = efektyazi6;
						}
						if (yazisec == 3)
						{
							efekt4_text.renderer.material.mainTexture = efektyazi7;
						}
						if (yazisec == 4)
						{
							efekt4_text.renderer.material.mainTexture = efektyazi8;
						}
						if (yazisec == 5)
						{
							efekt4_text.renderer.material.mainTexture = efektyazi9;
						}						
					}
					efekt4.SetActive(true);
					efekt2.SetActive(false);
					efekt1.SetActive(false);
					efekt4.transform.localPosition = carpan_nesne.contacts[0].point;
					efekt4.GetComponent<ParticleSystem>().Play();	
				}
			}
		}
		if ((carpan_nesne.gameObject.tag == "ARAC") || (carpan_nesne.gameObject.tag == "Park Araci"))
		{
			healthbar hb1 = kontrol.GetComponent<healthbar>();
			
			// A fast critical hit sets 100, a value the comment beside it marks as deadly.
			if (kritiknesne)
			{
				if (carpan_nesne.rigidbody.velocity.z >= 4.5f)
				{
					yeniyuzde = 100;//patlamasi icin 100 yaptim burayi. oldurucu carpma
				}
				else
				{
					// With yuzde 40 and artieksi 8, as for vehicles, the bounds passed are 48 and
					// 32.
					yeniyuzde = Random.Range(yuzde+artieksi, yuzde-artieksi);
				}
				
				
			}
			else
			{
				yeniyuzde = Random.Range(yuzde+artieksi, yuzde-artieksi);
				
			}

			
			// Health is reduced here with no clamp, so it can drop below zero.
			hb1.health -= yeniyuzde;

			// The colour bands are each 12.5 health wide and run from green to red. For example,
			// health 55 falls in the 50 to 62.5 band and gives (112,142,0).
			if (hb1.health >= 87.5f)
			{
				kirmizi = new Color32(0,255,0,255);
			}
			if (hb1.health < 87.5f && hb1.health >= 75)
			{
				kirmizi = new Color32(48,206,0,255);
			}
			if (hb1.health < 75 && hb1.health >= 62.5f)
			{
				kirmizi = new Color32(78,176,0,255);
			}
			if (hb1.health < 62.5f && hb1.health >= 50)
			{
				kirmizi = new Color32(112,142,0,255);
			}
			if (hb1.health < 50 && hb1.health >= 37.5f)
			{
				kirmizi = new Color32(139,115,0,255);
			}
			if (hb1.health < 37.5f && hb1.health >= 25)
			{
				kirmizi = new Color32(176,88,0,255);
			}
			if (hb1.health < 25 && hb1.health >= 12.5f)
			{
				kirmizi = new Color32(202,52,0,255);
			}			
			if (hb1.health < 12.5f)
			{
				kirmizi = new Color32(255,0,0,255);
			}
			// The damage popup starts only at normal time scale, so not while timeScale is 0 or
			// slowed.
			if(Time.timeScale == 1)
				{
					StartCoroutine(hasargoster());
				}
		}
	}
}
