/*
 * Forwards UI button presses to the ball's four diagonal impulses and handles scene changes: it
 * starts at the first level flagged in PlayerPrefs, reloads or advances by scene name with time
 * scale reset, and quits.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;
public class ControladorBoton : MonoBehaviour
{
    public ControladorMeta controladorMeta;
    public MovimientoBola movimientoBola;
    int j;
    string k;
    string nivelACargar;


    // Start is called before the first frame update
    void Start()
    {

    }
    // Update is called once per frame
    void Update()
    {
        
    }

    public void PulsacionBotonUR()
    {
        movimientoBola.ImpulsarBolaUR();
    }

    public void PulsacionBotonUL()
    {
        movimientoBola.ImpulsarBolaUL();
    }

    public void PulsacionBotonDR()
    {
        movimientoBola.ImpulsarBolaDR();
    }

    public void PulsacionBotonDL()
    {
        movimientoBola.ImpulsarBolaDL();
    }

    public void BotonInicio()
    {
        // Checks PlayerPrefs keys "1" through "99" in order and stops at the first whose int value
        // is 1; if only key "3" holds 1, the scene becomes "Nivel3".
        j = 1;
        do
        {
            k = j.ToString();
            if (PlayerPrefs.GetInt(k) == 1)
            {
                nivelACargar = "Nivel" + k;
                break;
            }
            else
            {
                j = j + 1;
            }
        }
        while (j < 100);

        // Null only if no key matched on this instance; the field keeps its value between calls.
        if (nivelACargar == null)
        {
            nivelACargar = "Nivel1";
        }
        // Levels 16, 31, 46, 61 and 76 open a level-list scene instead of the level itself.
        if (nivelACargar == "Nivel16")
        {
            nivelACargar = "listapantallas1-15";
        }
        if (nivelACargar == "Nivel31")
        {
            nivelACargar = "listapantallas16-30";
        }
        if (nivelACargar == "Nivel46")
        {
            nivelACargar = "listapantallas31-45";
        }
        if (nivelACargar == "Nivel61")
        {
            nivelACargar = "listapantallas46-60";
        }
        if (nivelACargar == "Nivel76")
        {
            nivelACargar = "listapantallas61-75";
        }
        SceneManager.LoadScene(nivelACargar);
    }

    public void BotonReiniciar(string nombre)
    {
        SceneManager.LoadScene(nombre);
        // Resets time scale to 1 so the loaded scene runs at normal speed.
        Time.timeScale = 1;
    }

    public void NextLevel(string nombre)
    {
        SceneManager.LoadScene(nombre);
        Time.timeScale = 1;
    }

    public void Salir()
    {
        Application.Quit();
    }
    public void mostrarVideoReward()
    {
    }
}
