/*
 * Each frame, shows Car1 or Car2 to match CarSelection.CarNumber. For value 3, both are left as
 * they were.
 */
using UnityEngine;

public class CarSelectionEnable : MonoBehaviour {

    public GameObject Car1, Car2;
	
	void Start () {
	
	}
	
	void Update () {

        if (CarSelection.CarNumber == 1)
        {
            Car1.SetActive(true);
            Car2.SetActive(false);
        }

        if (CarSelection.CarNumber == 2)
        {
            Car1.SetActive(false);
            Car2.SetActive(true);
        }
    }
}
