using UnityEngine;

public class ControladorCollidersParedes : MonoBehaviour {

    public ControladorMeta controladormeta;

	// Use this for initialization
	void Start () {

    }
	
	// Update is called once per frame
	void Update () {
	
	}

    /// <summary>
    /// Every colliding object is destroyed; only Amigo or Enemy tags also end the round as a loss.
    /// </summary>
    void OnCollisionEnter2D(Collision2D col)
    {

        if (col.gameObject.tag == "Amigo" || col.gameObject.tag == "Enemy")
        {
            controladormeta.FinalPartidaDerrota();           
        }
        Destroy(col.gameObject);
    }
}
