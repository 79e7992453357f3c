using UnityEngine;

public class ControladorMeta : MonoBehaviour
{
    public GameObject pantallaDerrota;

    /// <summary>
    /// The round ends as a loss: the defeat screen shows and the game pauses until
    /// BotonReiniciar or NextLevel sets Time.timeScale back to 1.
    /// </summary>
    public void FinalPartidaDerrota()
    {
        pantallaDerrota.SetActive(true);
        Time.timeScale = 0;
    }
}
