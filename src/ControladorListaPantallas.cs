/*
 * Builds a page of fifteen levels from progress saved in PlayerPrefs. Each level's number, written
 * as a string, is the key, and the stored integer is a state code. On Start, ContadorEstrellas
 * first adds up stars over the fifteen keys that begin at primerNivel, shows the total beside the
 * threshold estrellasNL, and reveals siguienteLista once that threshold is reached.
 * DibujarEstrellasNiveles then reads the same codes and switches each level's objects and its
 * three lit or dark stars on or off. Both methods share primerNivel, and the drawing pass moves it
 * forward one key per level, so the counting pass has to run first.
 */
using UnityEngine;
using UnityEngine.UI;

public class ControladorListaPantallas : MonoBehaviour
{


    public publicidad publicidad;



    /// <summary>
    /// Plain object for each level. DibujarEstrellasNiveles switches it on only when the level's
    /// code is 0, which is also what PlayerPrefs.GetInt returns for a key that was never saved.
    /// Nothing in this class switches it off, so in every other case it keeps the state the scene
    /// gave it.
    /// </summary>
    public GameObject nivel1; public GameObject nivel2; public GameObject nivel3; public GameObject nivel4; public GameObject nivel5;
    public GameObject nivel6; public GameObject nivel7; public GameObject nivel8; public GameObject nivel9; public GameObject nivel10;
    public GameObject nivel11; public GameObject nivel12; public GameObject nivel13; public GameObject nivel14; public GameObject nivel15;


    /// <summary>
    /// Second object for each level, switched on for any stored code from 1 to 5. Like the plain
    /// level objects, it is never switched off here. A level whose code is 0, or outside 0 to 5,
    /// keeps whatever state the scene set for this object.
    /// </summary>
    public GameObject nivel1Des; public GameObject nivel2Des; public GameObject nivel3Des; public GameObject nivel4Des; public GameObject nivel5Des;
    public GameObject nivel6Des; public GameObject nivel7Des; public GameObject nivel8Des; public GameObject nivel9Des; public GameObject nivel10Des;
    public GameObject nivel11Des; public GameObject nivel12Des; public GameObject nivel13Des; public GameObject nivel14Des; public GameObject nivel15Des;


    /// <summary>
    /// Each level has three lit stars (N_1 to N_3) and three dark stars (the Negra ones). For codes
    /// 2 to 5, all six are set explicitly, so the lit count is the code minus 2 and dark stars fill
    /// the remaining slots. Code 1 hides all six.
    /// </summary>
    public GameObject star1_1; public GameObject star1_2; public GameObject star1_3; public GameObject star1_1Negra; public GameObject star1_2Negra; public GameObject star1_3Negra;
    public GameObject star2_1; public GameObject star2_2; public GameObject star2_3; public GameObject star2_1Negra; public GameObject star2_2Negra;  public GameObject star2_3Negra;
    public GameObject star3_1; public GameObject star3_2; public GameObject star3_3; public GameObject star3_1Negra; public GameObject star3_2Negra;  public GameObject star3_3Negra;
    public GameObject star4_1; public GameObject star4_2; public GameObject star4_3; public GameObject star4_1Negra; public GameObject star4_2Negra;  public GameObject star4_3Negra;
    public GameObject star5_1; public GameObject star5_2; public GameObject star5_3; public GameObject star5_1Negra; public GameObject star5_2Negra;  public GameObject star5_3Negra;

    public GameObject star6_1; public GameObject star6_2; public GameObject star6_3; public GameObject star6_1Negra; public GameObject star6_2Negra;  public GameObject star6_3Negra;
    public GameObject star7_1; public GameObject star7_2; public GameObject star7_3; public GameObject star7_1Negra; public GameObject star7_2Negra;  public GameObject star7_3Negra;
    public GameObject star8_1; public GameObject star8_2; public GameObject star8_3; public GameObject star8_1Negra; public GameObject star8_2Negra;  public GameObject star8_3Negra;
    public GameObject star9_1; public GameObject star9_2; public GameObject star9_3; public GameObject star9_1Negra; public GameObject star9_2Negra; public GameObject star9_3Negra;
    public GameObject star10_1; public GameObject star10_2; public GameObject star10_3; public GameObject star10_1Negra; public GameObject star10_2Negra; public GameObject star10_3Negra;

    /// <summary>
    /// A level's star fields are read only by that level's own block in DibujarEstrellasNiveles.
    /// Adding a level therefore takes new fields, a new block and a wider counting range in
    /// ContadorEstrellas.
    /// </summary>
    public GameObject star11_1; public GameObject star11_2; public GameObject star11_3; public GameObject star11_1Negra; public GameObject star11_2Negra; public GameObject star11_3Negra;
    public GameObject star12_1; public GameObject star12_2; public GameObject star12_3; public GameObject star12_1Negra; public GameObject star12_2Negra; public GameObject star12_3Negra;
    public GameObject star13_1; public GameObject star13_2; public GameObject star13_3; public GameObject star13_1Negra; public GameObject star13_2Negra; public GameObject star13_3Negra;
    public GameObject star14_1; public GameObject star14_2; public GameObject star14_3; public GameObject star14_1Negra; public GameObject star14_2Negra; public GameObject star14_3Negra;
    public GameObject star15_1; public GameObject star15_2; public GameObject star15_3; public GameObject star15_1Negra; public GameObject star15_2Negra; public GameObject star15_3Negra;


    /// <summary>
    /// contadorEstrellas shows the summed stars and estrellasNextLevel shows estrellasNL.
    /// siguienteLista is switched on once the sum reaches that threshold.
    /// </summary>
    public Text contadorEstrellas; public Text estrellasNextLevel; public GameObject siguienteLista; public GameObject anteriorLista;






    /// <summary>
    /// estrellas is the running total built by ContadorEstrellas and is reset to zero at the start
    /// of each call.
    /// </summary>
    private int estrellas; private int estrellasVideo;
    /// <summary>
    /// i holds the code of the level currently being drawn, and j is the counting loop's index.
    /// Both are overwritten each time they are used, so their values between calls carry no
    /// meaning.
    /// </summary>
    private int i; private int j; private int nivel;
    
    /// <summary>
    /// celdaMemoria is the PlayerPrefs key string built for each drawn level. primerNivel is the
    /// first level number of the page and can be set in the Inspector. DibujarEstrellasNiveles
    /// increments it fourteen times, so after drawing it holds the starting value plus 14.
    /// </summary>
    public string celdaMemoria; public int primerNivel;
    /// <summary>
    /// Exclusive upper bound of the counting loop, set to primerNivel plus 15, so exactly fifteen
    /// keys are read.
    /// </summary>
    private int finalBucleFor;
    /// <summary>
    /// estrellasNL is the star total needed to reveal siguienteLista. The test is greater-or-equal,
    /// so reaching the value exactly is enough.
    /// </summary>
    public int estrellasNL; public int estrellasR1;
    /// <summary>
    /// After a counting pass, k is left holding the last key read, which is the starting level plus
    /// 14.
    /// </summary>
    public string k = "0"; // string para encontrar la primera celda (array)





  

    /// <summary>
    /// Runs once when the component starts, so the page reflects saved progress only as it stood at
    /// that moment. Later PlayerPrefs changes are not shown unless these methods are called again.
    /// </summary>
    void Start()
    {

       

        // The order matters. ContadorEstrellas reads keys from primerNivel, and
        // DibujarEstrellasNiveles then moves primerNivel forward. If the two calls were swapped,
        // the count would start fourteen levels later and cover a different range from the one
        // drawn.
        ContadorEstrellas();
        // Calling this a second time would start from the already advanced primerNivel and read
        // keys fourteen positions further on.
        DibujarEstrellasNiveles();



    }






    void Update()
    {

          



    }




    /// <summary>
    /// Sums stars over the fifteen consecutive keys starting at primerNivel, using the same codes
    /// the drawing pass reads. Code 5 is worth 3 stars, 4 is worth 2 and 3 is worth 1. Any other
    /// value adds nothing, including the 0 returned for a missing key. This method reads
    /// primerNivel but does not change it.
    /// </summary>
    public void ContadorEstrellas()
    {

        j = primerNivel;
        // Example: with primerNivel 16, finalBucleFor is 31 and the loop reads keys 16 through 30,
        // fifteen in all.
        finalBucleFor = j + 15; //15: Niveles a comprobar


        // The field keeps its value between calls, so without this reset a second call would add
        // onto the earlier sum.
        estrellas = 0;   //cada vez que entramos averigua las estrellas que lleva acumulado

        for (j = primerNivel; j < finalBucleFor; j++)
        {
            // The level number is used directly as the key with no prefix, so level 16 is read
            // from the key "16".
            k = j.ToString();
            // Writes each key to the Unity console, giving fifteen log lines per call.
            print(k);
            // Example: codes 5, 4 and 3 on three levels, with 0 or no key on the rest, give 3 + 2
            // + 1 = 6 stars. Codes 1 and 2 count as zero stars here, even though the drawing pass
            // still shows those levels with the Des object.
            if (PlayerPrefs.GetInt(k) == 5) { estrellas = estrellas + 3; }
            else if (PlayerPrefs.GetInt(k) == 4) { estrellas = estrellas + 2; }
            else if (PlayerPrefs.GetInt(k) == 3) { estrellas = estrellas + 1; }
        }
                     
        // Both labels are rewritten on every call. estrellasNL is only displayed here and is never
        // changed by this class.
        contadorEstrellas.text = estrellas.ToString();
        estrellasNextLevel.text = estrellasNL.ToString();

        // With 6 stars and estrellasNL set to 6, siguienteLista appears; with estrellasNL set to
        // 7, it does not. There is no else branch, so this line can only switch siguienteLista on,
        // never off.
        if (estrellas >= estrellasNL) { siguienteLista.SetActive(true); }
        


    }









    /// <summary>
    /// Repeats one block fifteen times. Each block reads the code stored under primerNivel, runs an
    /// if-else chain over codes 5 down to 0, and then, for all but the last block, increments
    /// primerNivel so the next block reads the following key. A code outside 0 to 5 matches no
    /// branch and changes nothing for that level.
    /// </summary>
    public void DibujarEstrellasNiveles() //dibuja las estrellas que hemos obtenido en cada nivel
    {


        //*************Primer Nivel****************//

        celdaMemoria = primerNivel.ToString(); i = PlayerPrefs.GetInt(celdaMemoria);

        // Codes 5, 4 and 3 show 3, 2 and 1 lit stars, with dark stars in the remaining slots. Code
        // 2 shows three dark stars, code 1 shows no stars, and code 0 switches on the plain level
        // object instead of the Des one.
        if (i == 5)
        {
            nivel1Des.SetActive(true);
            // For codes 3 to 5, each slot's lit and dark star are set to opposite states, so a
            // slot never shows both at once.
            star1_1.SetActive(true); star1_2.SetActive(true); star1_3.SetActive(true);
            star1_1Negra.SetActive(false); star1_2Negra.SetActive(false); star1_3Negra.SetActive(false);
        }
        else if (i == 4)
        {
            nivel1Des.SetActive(true);
            // Code 4: slots 1 and 2 are lit and slot 3 is dark. Lit stars fill from the left,
            // which matches the 2 stars the counting pass adds for this code.
            star1_1.SetActive(true); star1_2.SetActive(true); star1_3.SetActive(false);
            star1_1Negra.SetActive(false); star1_2Negra.SetActive(false); star1_3Negra.SetActive(true);
        }
        else if (i == 3)
        {
            nivel1Des.SetActive(true);
            // Code 3: only slot 1 is lit and slots 2 and 3 show dark stars, which matches the
            // single star counted for this code.
            star1_1.SetActive(true); star1_2.SetActive(false); star1_3.SetActive(false);
            star1_1Negra.SetActive(false); star1_2Negra.SetActive(true); star1_3Negra.SetActive(true);
        }

        else if (i == 2)
        {
            nivel1Des.SetActive(true);
            // Code 2 adds no stars in ContadorEstrellas, and here every slot shows its dark star,
            // so the level appears with an empty three-star row.
            star1_1.SetActive(false); star1_2.SetActive(false); star1_3.SetActive(false);
            star1_1Negra.SetActive(true); star1_2Negra.SetActive(true); star1_3Negra.SetActive(true);
        }

        else if (i == 1)
        {
            // Code 1 also switches on the Des object but turns off all six stars. Unlike code 2,
            // no star row is visible at all.
            nivel1Des.SetActive(true);
            star1_1.SetActive(false); star1_2.SetActive(false); star1_3.SetActive(false);
            star1_1Negra.SetActive(false); star1_2Negra.SetActive(false); star1_3Negra.SetActive(false);
        }
        else if (i == 0)
        {
            // Reached for code 0, and also for a level that has no saved key, since
            // PlayerPrefs.GetInt then returns 0. Only the plain level object is switched on, and
            // the star objects keep their scene state.
            nivel1.SetActive(true);
        }
        // Moves to the next level's key by changing the field itself. With a starting value of 16,
        // the second block reads key "17".
        primerNivel++;
     
      


        //*************Segundo Nivel****************//


        celdaMemoria = primerNivel.ToString(); i = PlayerPrefs.GetInt(celdaMemoria);

        // Same chain as the first level, reading the key one above the starting level. Each branch
        // touches only the nivel2 and star2 fields, so only the branch actually taken needs its
        // references assigned.
        if (i == 5)
        {
            nivel2Des.SetActive(true);
            star2_1.SetActive(true); star2_2.SetActive(true); star2_3.SetActive(true);
            star2_1Negra.SetActive(false); star2_2Negra.SetActive(false); star2_3Negra.SetActive(false);
        }
        else if (i == 4)
        {
            nivel2Des.SetActive(true);
            star2_1.SetActive(true); star2_2.SetActive(true); star2_3.SetActive(false);
            star2_1Negra.SetActive(false); star2_2Negra.SetActive(false); star2_3Negra.SetActive(true);
        }
        else if (i == 3)
        {
            nivel2Des.SetActive(true);
            star2_1.SetActive(true); star2_2.SetActive(false); star2_3.SetActive(false);
            star2_1Negra.SetActive(false); star2_2Negra.SetActive(true); star2_3Negra.SetActive(true);
        }

        else if (i == 2)
        {
            nivel2Des.SetActive(true);
            star2_1.SetActive(false); star2_2.SetActive(false); star2_3.SetActive(false);
            star2_1Negra.SetActive(true); star2_2Negra.SetActive(true); star2_3Negra.SetActive(true);
        }

        else if (i == 1)
        {
            nivel2Des.SetActive(true);
            star2_1.SetActive(false); star2_2.SetActive(false); star2_3.SetActive(false);
            star2_1Negra.SetActive(false); star2_2Negra.SetActive(false); star2_3Negra.SetActive(false);
        }
        else if (i == 0)
        {
            nivel2.SetActive(true);
        }
        primerNivel++;


        //******************Tercer Nivel**************//

        celdaMemoria = primerNivel.ToString(); i = PlayerPrefs.GetInt(celdaMemoria);

        // Third block, reading key starting level plus 2, for example 18 when the page starts at
        // 16.
        if (i == 5)
        {
            nivel3Des.SetActive(true);
            star3_1.SetActive(true); star3_2.SetActive(true); star3_3.SetActive(true);
            star3_1Negra.SetActive(false); star3_2Negra.SetActive(false); star3_3Negra.SetActive(false);
        }
        else if (i == 4)
        {
            nivel3Des.SetActive(true);
            star3_1.SetActive(true); star3_2.SetActive(true); star3_3.SetActive(false);
            star3_1Negra.SetActive(false); star3_2Negra.SetActive(false); star3_3Negra.SetActive(true);
        }
        else if (i == 3)
        {
            nivel3Des.SetActive(true);
            star3_1.SetActive(true); star3_2.SetActive(false); star3_3.SetActive(false);
            star3_1Negra.SetActive(false); star3_2Negra.SetActive(true); star3_3Negra.SetActive(true);
        }

        else if (i == 2)
        {
            nivel3Des.SetActive(true);
            star3_1.SetActive(false); star3_2.SetActive(false); star3_3.SetActive(false);
            star3_1Negra.SetActive(true); star3_2Negra.SetActive(true); star3_3Negra.SetActive(true);
        }

        else if (i == 1)
        {
            nivel3Des.SetActive(true);
            star3_1.SetActive(false); star3_2.SetActive(false); star3_3.SetActive(false);
            star3_1Negra.SetActive(false); star3_2Negra.SetActive(false); star3_3Negra.SetActive(false);
        }
        else if (i == 0)
        {
            nivel3.SetActive(true);
        }
        primerNivel++;



        //****************Cuarto Nivel***************//
        celdaMemoria = primerNivel.ToString(); i = PlayerPrefs.GetInt(celdaMemoria);

        // Fourth block, reading key starting level plus 3. A stored value such as 6 or -1 matches
        // no branch, so all of this level's objects stay as the scene left them.
        if (i == 5)
        {
            nivel4Des.SetActive(true);
            star4_1.SetActive(true); star4_2.SetActive(true); star4_3.SetActive(true);
            star4_1Negra.SetActive(false); star4_2Negra.SetActive(false); star4_3Negra.SetActive(false);
        }
        else if (i == 4)
        {
            nivel4Des.SetActive(true);
            star4_1.SetActive(true); star4_2.SetActive(true); star4_3.SetActive(false);
            star4_1Negra.SetActive(false); star4_2Negra.SetActive(false); star4_3Negra.SetActive(true);
        }
        else if (i == 3)
        {
            nivel4Des.SetActive(true);
            star4_1.SetActive(true); star4_2.SetActive(false); star4_3.SetActive(false);
            star4_1Negra.SetActive(false); star4_2Negra.SetActive(true); star4_3Negra.SetActive(true);
        }

        else if (i == 2)
        {
            nivel4Des.SetActive(true);
            star4_1.SetActive(false); star4_2.SetActive(false); star4_3.SetActive(false);
            star4_1Negra.SetActive(true); star4_2Negra.SetActive(true); star4_3Negra.SetActive(true);
        }

        else if (i == 1)
        {
            nivel4Des.SetActive(true);
            star4_1.SetActive(false); star4_2.SetActive(false); star4_3.SetActive(false);
            star4_1Negra.SetActive(false); star4_2Negra.SetActive(false); star4_3Negra.SetActive(false);
        }
        else if (i == 0)
        {
            nivel4.SetActive(true);
        }
        primerNivel++;


        //***********Quito Nivel : : : : : : : : : :**************//
        celdaMemoria = primerNivel.ToString(); i = PlayerPrefs.GetInt(celdaMemoria);

        // Fifth block, reading key starting level plus 4. If the first five levels all store code
        // 5, the counting pass has already summed 15 stars from them, and each of these five
        // blocks lights all three of its stars.
        if (i == 5)
        {
            nivel5Des.SetActive(true);
            star5_1.SetActive(true); star5_2.SetActive(true); star5_3.SetActive(true);
            star5_1Negra.SetActive(false); star5_2Negra.SetActive(false); star5_3Negra.SetActive(false);
        }
        else if (i == 4)
        {
            nivel5Des.SetActive(true);
            star5_1.SetActive(true); star5_2.SetActive(true); star5_3.SetActive(false);
            star5_1Negra.SetActive(false); star5_2Negra.SetActive(false); star5_3Negra.SetActive(true);
        }
        else if (i == 3)
        {
            nivel5Des.SetActive(true);
            star5_1.SetActive(true); star5_2.SetActive(false); star5_3.SetActive(false);
            star5_1Negra.SetActive(false); star5_2Negra.SetActive(true); star5_3Negra.SetActive(true);
        }

        else if (i == 2)
        {
            nivel5Des.SetActive(true);
            star5_1.SetActive(false); star5_2.SetActive(false); star5_3.SetActive(false);
            star5_1Negra.SetActive(true); star5_2Negra.SetActive(true); star5_3Negra.SetActive(true);
        }

        else if (i == 1)
        {
            nivel5Des.SetActive(true);
            star5_1.SetActive(false); star5_2.SetActive(false); star5_3.SetActive(false);
            star5_1Negra.SetActive(false); star5_2Negra.SetActive(false); star5_3Negra.SetActive(false);
        }
        else if (i == 0)
        {
            nivel5.SetActive(true);
        }
        primerNivel++;

        //**************Sexto Nivel ;;;;;;;;;:::::::::::::::::://////////


        celdaMemoria = primerNivel.ToString(); i = PlayerPrefs.GetInt(celdaMemoria);

        // Sixth block, reading key starting level plus 5. The increments above run
        // unconditionally, so each block reads its own key whether or not earlier levels had any
        // saved code.
        if (i == 5)
        {
            nivel6Des.SetActive(true);
            star6_1.SetActive(true); star6_2.SetActive(true); star6_3.SetActive(true);
            star6_1Negra.SetActive(false); star6_2Negra.SetActive(false); star6_3Negra.SetActive(false);
        }
        else if (i == 4)
        {
            nivel6Des.SetActive(true);
            star6_1.SetActive(true); star6_2.SetActive(true); star6_3.SetActive(false);
            star6_1Negra.SetActive(false); star6_2Negra.SetActive(false); star6_3Negra.SetActive(true);
        }
        else if (i == 3)
        {
            nivel6Des.SetActive(true);
            star6_1.SetActive(true); star6_2.SetActive(false); star6_3.SetActive(false);
            star6_1Negra.SetActive(false); star6_2Negra.SetActive(true); star6_3Negra.SetActive(true);
        }

        else if (i == 2)
        {
            nivel6Des.SetActive(true);
            star6_1.SetActive(false); star6_2.SetActive(false); star6_3.SetActive(false);
            star6_1Negra.SetActive(true); star6_2Negra.SetActive(true); star6_3Negra.SetActive(true);
        }

        else if (i == 1)
        {
            nivel6Des.SetActive(true);
            star6_1.SetActive(false); star6_2.SetActive(false); star6_3.SetActive(false);
            star6_1Negra.SetActive(false); star6_2Negra.SetActive(false); star6_3Negra.SetActive(false);
        }
        else if (i == 0)
        {
            nivel6.SetActive(true);
        }
        primerNivel++;


        //*********************Septimo Nivel://::///::/:/:/:/:/:/://:=//://=::

        celdaMemoria = primerNivel.ToString(); i = PlayerPrefs.GetInt(celdaMemoria);
        // Seventh block, reading key starting level plus 6. The chain tests equality against a
        // single read of i, so at most one of its six branches runs for this level.
        if (i == 5)
        {
            nivel7Des.SetActive(true);
            star7_1.SetActive(true); star7_2.SetActive(true); star7_3.SetActive(true);
            star7_1Negra.SetActive(false); star7_2Negra.SetActive(false); star7_3Negra.SetActive(false);
        }
        else if (i == 4)
        {
            nivel7Des.SetActive(true);
            star7_1.SetActive(true); star7_2.SetActive(true); star7_3.SetActive(false);
            star7_1Negra.SetActive(false); star7_2Negra.SetActive(false); star7_3Negra.SetActive(true);
        }
        else if (i == 3)
        {
            nivel7Des.SetActive(true);
            star7_1.SetActive(true); star7_2.SetActive(false); star7_3.SetActive(false);
            star7_1Negra.SetActive(false); star7_2Negra.SetActive(true); star7_3Negra.SetActive(true);
        }

        else if (i == 2)
        {
            nivel7Des.SetActive(true);
            star7_1.SetActive(false); star7_2.SetActive(false); star7_3.SetActive(false);
            star7_1Negra.SetActive(true); star7_2Negra.SetActive(true); star7_3Negra.SetActive(true);
        }

        else if (i == 1)
        {
            nivel7Des.SetActive(true);
            star7_1.SetActive(false); star7_2.SetActive(false); star7_3.SetActive(false);
            star7_1Negra.SetActive(false); star7_2Negra.SetActive(false); star7_3Negra.SetActive(false);
        }
        else if (i == 0)
        {
            nivel7.SetActive(true);
        }
        // After this increment, primerNivel equals the starting value plus 7, which is the key of
        // the eighth level.
        primerNivel++;


        //****************Octavo Nivel=========:::::::::;;;;;;;;;;;;;;;;;;;

        celdaMemoria = primerNivel.ToString(); i = PlayerPrefs.GetInt(celdaMemoria);
        // Eighth block. Its star settings mirror the first block and only the field names differ,
        // so a change to how a code is displayed must be repeated in all fifteen blocks to keep
        // the levels consistent.
        if (i == 5)
        {
            nivel8Des.SetActive(true);
            star8_1.SetActive(true); star8_2.SetActive(true); star8_3.SetActive(true);
            star8_1Negra.SetActive(false); star8_2Negra.SetActive(false); star8_3Negra.SetActive(false);
        }
        else if (i == 4)
        {
            nivel8Des.SetActive(true);
            star8_1.SetActive(true); star8_2.SetActive(true); star8_3.SetActive(false);
            star8_1Negra.SetActive(false); star8_2Negra.SetActive(false); star8_3Negra.SetActive(true);
        }
        else if (i == 3)
        {
            nivel8Des.SetActive(true);
            star8_1.SetActive(true); star8_2.SetActive(false); star8_3.SetActive(false);
            star8_1Negra.SetActive(false); star8_2Negra.SetActive(true); star8_3Negra.SetActive(true);
        }

        else if (i == 2)
        {
            nivel8Des.SetActive(true);
            star8_1.SetActive(false); star8_2.SetActive(false); star8_3.SetActive(false);
            star8_1Negra.SetActive(true); star8_2Negra.SetActive(true); star8_3Negra.SetActive(true);
        }

        else if (i == 1)
        {
            nivel8Des.SetActive(true);
            star8_1.SetActive(false); star8_2.SetActive(false); star8_3.SetActive(false);
            star8_1Negra.SetActive(false); star8_2Negra.SetActive(false); star8_3Negra.SetActive(false);
        }
        else if (i == 0)
        {
            nivel8.SetActive(true);
        }
        primerNivel++;


        //*********Noveno Nivel ************************

        celdaMemoria = primerNivel.ToString(); i = PlayerPrefs.GetInt(celdaMemoria);
        // Ninth block, reading key starting level plus 8. The code read here replaces the previous
        // level's value in the shared field i.
        if (i == 5)
        {
            nivel9Des.SetActive(true);
            star9_1.SetActive(true); star9_2.SetActive(true); star9_3.SetActive(true);
            star9_1Negra.SetActive(false); star9_2Negra.SetActive(false); star9_3Negra.SetActive(false);
        }
        else if (i == 4)
        {
            nivel9Des.SetActive(true);
            star9_1.SetActive(true); star9_2.SetActive(true); star9_3.SetActive(false);
            star9_1Negra.SetActive(false); star9_2Negra.SetActive(false); star9_3Negra.SetActive(true);
        }
        else if (i == 3)
        {
            nivel9Des.SetActive(true);
            star9_1.SetActive(true); star9_2.SetActive(false); star9_3.SetActive(false);
            star9_1Negra.SetActive(false); star9_2Negra.SetActive(true); star9_3Negra.SetActive(true);
        }

        else if (i == 2)
        {
            nivel9Des.SetActive(true);
            star9_1.SetActive(false); star9_2.SetActive(false); star9_3.SetActive(false);
            star9_1Negra.SetActive(true); star9_2Negra.SetActive(true); star9_3Negra.SetActive(true);
        }

        else if (i == 1)
        {
            nivel9Des.SetActive(true);
            star9_1.SetActive(false); star9_2.SetActive(false); star9_3.SetActive(false);
            star9_1Negra.SetActive(false); star9_2Negra.SetActive(false); star9_3Negra.SetActive(false);
        }
        else if (i == 0)
        {
            nivel9.SetActive(true);
        }
        primerNivel++;

        //************Décimo nivel

        celdaMemoria = primerNivel.ToString(); i = PlayerPrefs.GetInt(celdaMemoria);
        // Tenth block, reading key starting level plus 9. A page starting at 1 reads key "10"
        // here.
        if (i == 5)
        {
            nivel10Des.SetActive(true);
            star10_1.SetActive(true); star10_2.SetActive(true); star10_3.SetActive(true);
            star10_1Negra.SetActive(false); star10_2Negra.SetActive(false); star10_3Negra.SetActive(false);
        }
        else if (i == 4)
        {
            nivel10Des.SetActive(true);
            star10_1.SetActive(true); star10_2.SetActive(true); star10_3.SetActive(false);
            star10_1Negra.SetActive(false); star10_2Negra.SetActive(false); star10_3Negra.SetActive(true);
        }
        else if (i == 3)
        {
            nivel10Des.SetActive(true);
            star10_1.SetActive(true); star10_2.SetActive(false); star10_3.SetActive(false);
            star10_1Negra.SetActive(false); star10_2Negra.SetActive(true); star10_3Negra.SetActive(true);
        }

        else if (i == 2)
        {
            nivel10Des.SetActive(true);
            star10_1.SetActive(false); star10_2.SetActive(false); star10_3.SetActive(false);
            star10_1Negra.SetActive(true); star10_2Negra.SetActive(true); star10_3Negra.SetActive(true);
        }

        else if (i == 1)
        {
            nivel10Des.SetActive(true);
            star10_1.SetActive(false); star10_2.SetActive(false); star10_3.SetActive(false);
            star10_1Negra.SetActive(false); star10_2Negra.SetActive(false); star10_3Negra.SetActive(false);
        }
        else if (i == 0)
        {
            nivel10.SetActive(true);
        }
        primerNivel++;


        //*********Undécimo Nivel

        celdaMemoria = primerNivel.ToString(); i = PlayerPrefs.GetInt(celdaMemoria);

        // Eleventh block, reading key starting level plus 10. Its code 0 branch switches on
        // nivel11, just as the earlier blocks do for their own plain object.
        if (i == 5)
        {
            nivel11Des.SetActive(true);
            star11_1.SetActive(true); star11_2.SetActive(true); star11_3.SetActive(true);
            star11_1Negra.SetActive(false); star11_2Negra.SetActive(false); star11_3Negra.SetActive(false);
        }
        else if (i == 4)
        {
            nivel11Des.SetActive(true);
            star11_1.SetActive(true); star11_2.SetActive(true); star11_3.SetActive(false);
            star11_1Negra.SetActive(false); star11_2Negra.SetActive(false); star11_3Negra.SetActive(true);
        }
        else if (i == 3)
        {
            nivel11Des.SetActive(true);
            star11_1.SetActive(true); star11_2.SetActive(false); star11_3.SetActive(false);
            star11_1Negra.SetActive(false); star11_2Negra.SetActive(true); star11_3Negra.SetActive(true);
        }

        else if (i == 2)
        {
            nivel11Des.SetActive(true);
            star11_1.SetActive(false); star11_2.SetActive(false); star11_3.SetActive(false);
            star11_1Negra.SetActive(true); star11_2Negra.SetActive(true); star11_3Negra.SetActive(true);
        }

        else if (i == 1)
        {
            nivel11Des.SetActive(true);
            star11_1.SetActive(false); star11_2.SetActive(false); star11_3.SetActive(false);
            star11_1Negra.SetActive(false); star11_2Negra.SetActive(false); star11_3Negra.SetActive(false);
        }
        else if (i == 0)
        {
            nivel11.SetActive(true);
        }
        primerNivel++;

        //*********Duodécimo Nivel

        celdaMemoria = primerNivel.ToString(); i = PlayerPrefs.GetInt(celdaMemoria);

        // Twelfth block, reading key starting level plus 11. A key saved with code 2 here adds
        // nothing to the total but still shows three dark stars.
        if (i == 5)
        {
            nivel12Des.SetActive(true);
            star12_1.SetActive(true); star12_2.SetActive(true); star12_3.SetActive(true);
            star12_1Negra.SetActive(false); star12_2Negra.SetActive(false); star12_3Negra.SetActive(false);
        }
        else if (i == 4)
        {
            nivel12Des.SetActive(true);
            star12_1.SetActive(true); star12_2.SetActive(true); star12_3.SetActive(false);
            star12_1Negra.SetActive(false); star12_2Negra.SetActive(false); star12_3Negra.SetActive(true);
        }
        else if (i == 3)
        {
            nivel12Des.SetActive(true);
            star12_1.SetActive(true); star12_2.SetActive(false); star12_3.SetActive(false);
            star12_1Negra.SetActive(false); star12_2Negra.SetActive(true); star12_3Negra.SetActive(true);
        }

        else if (i == 2)
        {
            nivel12Des.SetActive(true);
            star12_1.SetActive(false); star12_2.SetActive(false); star12_3.SetActive(false);
            star12_1Negra.SetActive(true); star12_2Negra.SetActive(true); star12_3Negra.SetActive(true);
        }

        else if (i == 1)
        {
            nivel12Des.SetActive(true);
            star12_1.SetActive(false); star12_2.SetActive(false); star12_3.SetActive(false);
            star12_1Negra.SetActive(false); star12_2Negra.SetActive(false); star12_3Negra.SetActive(false);
        }
        else if (i == 0)
        {
            nivel12.SetActive(true);
        }
        // primerNivel is now the starting value plus 12, which the thirteenth block uses as its
        // key.
        primerNivel++;

        //***********DecimoTercer número

        celdaMemoria = primerNivel.ToString(); i = PlayerPrefs.GetInt(celdaMemoria);

        // Thirteenth block, reading key starting level plus 12. Codes 3 to 5 light that many stars
        // minus 2, as in every other block.
        if (i == 5)
        {
            nivel13Des.SetActive(true);
            star13_1.SetActive(true); star13_2.SetActive(true); star13_3.SetActive(true);
            star13_1Negra.SetActive(false); star13_2Negra.SetActive(false); star13_3Negra.SetActive(false);
        }
        else if (i == 4)
        {
            nivel13Des.SetActive(true);
            star13_1.SetActive(true); star13_2.SetActive(true); star13_3.SetActive(false);
            star13_1Negra.SetActive(false); star13_2Negra.SetActive(false); star13_3Negra.SetActive(true);
        }
        else if (i == 3)
        {
            nivel13Des.SetActive(true);
            star13_1.SetActive(true); star13_2.SetActive(false); star13_3.SetActive(false);
            star13_1Negra.SetActive(false); star13_2Negra.SetActive(true); star13_3Negra.SetActive(true);
        }

        else if (i == 2)
        {
            nivel13Des.SetActive(true);
            star13_1.SetActive(false); star13_2.SetActive(false); star13_3.SetActive(false);
            star13_1Negra.SetActive(true); star13_2Negra.SetActive(true); star13_3Negra.SetActive(true);
        }

        else if (i == 1)
        {
            nivel13Des.SetActive(true);
            star13_1.SetActive(false); star13_2.SetActive(false); star13_3.SetActive(false);
            star13_1Negra.SetActive(false); star13_2Negra.SetActive(false); star13_3Negra.SetActive(false);
        }
        else if (i == 0)
        {
            nivel13.SetActive(true);
        }
        primerNivel++;

        //********************DecimoCuarto numero

        celdaMemoria = primerNivel.ToString(); i = PlayerPrefs.GetInt(celdaMemoria);

        // Fourteenth block, reading key starting level plus 13. The increment after it sets up the
        // final block.
        if (i == 5)
        {
            nivel14Des.SetActive(true);
            star14_1.SetActive(true); star14_2.SetActive(true); star14_3.SetActive(true);
            star14_1Negra.SetActive(false); star14_2Negra.SetActive(false); star14_3Negra.SetActive(false);
        }
        else if (i == 4)
        {
            nivel14Des.SetActive(true);
            star14_1.SetActive(true); star14_2.SetActive(true); star14_3.SetActive(false);
            star14_1Negra.SetActive(false); star14_2Negra.SetActive(false); star14_3Negra.SetActive(true);
        }
        else if (i == 3)
        {
            nivel14Des.SetActive(true);
            star14_1.SetActive(true); star14_2.SetActive(false); star14_3.SetActive(false);
            star14_1Negra.SetActive(false); star14_2Negra.SetActive(true); star14_3Negra.SetActive(true);
        }

        else if (i == 2)
        {
            nivel14Des.SetActive(true);
            star14_1.SetActive(false); star14_2.SetActive(false); star14_3.SetActive(false);
            star14_1Negra.SetActive(true); star14_2Negra.SetActive(true); star14_3Negra.SetActive(true);
        }

        else if (i == 1)
        {
            nivel14Des.SetActive(true);
            star14_1.SetActive(false); star14_2.SetActive(false); star14_3.SetActive(false);
            star14_1Negra.SetActive(false); star14_2Negra.SetActive(false); star14_3Negra.SetActive(false);
        }
        else if (i == 0)
        {
            nivel14.SetActive(true);
        }
        // Last increment. primerNivel ends at the starting value plus 14, because no increment
        // follows the fifteenth block.
        primerNivel++;

        //***********DecimoQuinto número

        celdaMemoria = primerNivel.ToString(); i = PlayerPrefs.GetInt(celdaMemoria);

        // Fifteenth block, reading key starting level plus 14. This is the same last key
        // ContadorEstrellas counted, so both passes cover the same fifteen levels when counting
        // runs first.
        if (i == 5)
        {
            nivel15Des.SetActive(true);
            star15_1.SetActive(true); star15_2.SetActive(true); star15_3.SetActive(true);
            star15_1Negra.SetActive(false); star15_2Negra.SetActive(false); star15_3Negra.SetActive(false);
        }
        else if (i == 4)
        {
            nivel15Des.SetActive(true);
            star15_1.SetActive(true); star15_2.SetActive(true); star15_3.SetActive(false);
            star15_1Negra.SetActive(false); star15_2Negra.SetActive(false); star15_3Negra.SetActive(true);
        }
        else if (i == 3)
        {
            nivel15Des.SetActive(true);
            star15_1.SetActive(true); star15_2.SetActive(false); star15_3.SetActive(false);
            star15_1Negra.SetActive(false); star15_2Negra.SetActive(true); star15_3Negra.SetActive(true);
        }

        else if (i == 2)
        {
            nivel15Des.SetActive(true);
            star15_1.SetActive(false); star15_2.SetActive(false); star15_3.SetActive(false);
            star15_1Negra.SetActive(true); star15_2Negra.SetActive(true); star15_3Negra.SetActive(true);
        }

        else if (i == 1)
        {
            nivel15Des.SetActive(true);
            star15_1.SetActive(false); star15_2.SetActive(false); star15_3.SetActive(false);
            star15_1Negra.SetActive(false); star15_2Negra.SetActive(false); star15_3Negra.SetActive(false);
        }
        else if (i == 0)
        {
            // Last branch of the method. On return, primerNivel is left at the fifteenth key's
            // number and is not restored to its starting value.
            nivel15.SetActive(true);
        }
    }



}//Fin del ControladorListaPantallas
