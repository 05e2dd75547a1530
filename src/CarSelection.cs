/*
 * Drives a three-car selection screen. NextCar and PreviosCar step the static CarNumber through 1
 * to 3 with wraparound. Each frame, Update shows only the matching car and sets the lock state:
 * Select is enabled for car 1, and for car 2 only once it is unlocked.
 */
using UnityEngine;
using UnityEngine.UI;

public class CarSelection : MonoBehaviour {

    public GameObject Car1, Car2, Car3;

    public Button Select;
    public GameObject LockImage;

    /// <summary>
    /// Static, so the choice outlives scene loads and other scripts can read it. NextCar and
    /// PreviosCar keep it within 1 to 3.
    /// </summary>
    public static int CarNumber = 1;
    
	void Start () {
        Car1.SetActive(false);
        Car2.SetActive(false);
        Car3.SetActive(false);
	}
	
	void Update () {

        if(CarNumber == 1)
        {
            Car1.SetActive(true);
            Car2.SetActive(false);
            Car3.SetActive(false);

            Select.interactable = true;

            LockImage.SetActive(false);
        }

        if (CarNumber == 2)
        {
            Car1.SetActive(false);
            Car2.SetActive(true);
            Car3.SetActive(false);

            // Car 2 is selectable only when Car2Unlocked is 1. A missing key reads as 0, so car 2
            // starts locked.
            if(PlayerPrefs.GetInt("Car2Unlocked")==1)
            {
                Select.interactable = true;

                LockImage.SetActive(false);
            }

            else
            {               
                Select.interactable = false;

                LockImage.SetActive(true);
            }
        }

        if (CarNumber == 3)
        {
            Car1.SetActive(false);
            Car2.SetActive(false);
            Car3.SetActive(true);                      

             Select.interactable = false;

            LockImage.SetActive(true);                
        }
    }

    public void NextCar()
    { 
        CarNumber++;
        // Example: from 3, the increment gives 4, which wraps back to 1.
        if(CarNumber>3)
        {
            CarNumber = 1;
        }        
    }

    public void PreviosCar()
    {
        CarNumber--;

        if (CarNumber < 1)
        {
            CarNumber = 3;
        }
    }

    public void SelectCar()
    {       
        Application.LoadLevel("Level Selection");
    }

    public void BackLevel()
    {
        CarNumber = 1;

        Application.LoadLevel("Level Selection");
    }
}
