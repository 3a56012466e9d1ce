/*
 * Tracks ten collectible cubes through PlayerPrefs and adds to the saved "money" total when one is
 * picked up. On every collision it reloads a flag per cube from the keys "cube10" to "cube100" and
 * hides each cube already marked collected. If the object hit carries the tag for an uncollected
 * cube, that cube is hidden, money goes up by 1, and the flag is saved as collected. Because the
 * flags persist across sessions, a cube collected once is never credited again.
 */
using UnityEngine;

public class scoreplus : MonoBehaviour
{
    /// <summary>
    /// Each cube pairs by position with a tag and a key, for example cube3 with "cubemoney3" and
    /// "cube30". The object hidden is always this field, not the object that was hit.
    /// </summary>
    public GameObject cube;
    public GameObject cube2;
    public GameObject cube3;
    public GameObject cube4;
    public GameObject cube5;
    public GameObject cube6;
    public GameObject cube7;
    public GameObject cube8;
    public GameObject cube9;
    public GameObject cube10;

    /// <summary>
    /// A value of exactly 1 means collected. Any other value, including 0, lets the matching tag
    /// credit the cube. These fields are reread at every collision, so values set in the inspector
    /// are overwritten.
    /// </summary>
    public int cubes1;
    public int cubes2;
    public int cubes3;
    public int cubes4;
    public int cubes5;
    public int cubes6;
    public int cubes7;
    public int cubes8;
    public int cubes9;
    public int cubes10;

    /// <summary>
    /// Holds only a working copy of "money" during a pickup.
    /// </summary>
    public int score;
    void start()
    {

    }
    /// <summary>
    /// The flag checks run on any collision. A collected cube is therefore hidden at the next
    /// collision of any kind, even one with an unrelated object.
    /// </summary>
    void OnCollisionEnter(Collision other)
    {
        // Keys that were never saved read as 0, so on a fresh save every cube starts uncollected.
        cubes1 = PlayerPrefs.GetInt("cube10");
        cubes2 = PlayerPrefs.GetInt("cube20");
        cubes3 = PlayerPrefs.GetInt("cube30");
        cubes4 = PlayerPrefs.GetInt("cube40");
        cubes5 = PlayerPrefs.GetInt("cube50");
        cubes6 = PlayerPrefs.GetInt("cube60");
        cubes7 = PlayerPrefs.GetInt("cube70");
        cubes8 = PlayerPrefs.GetInt("cube80");
        cubes9 = PlayerPrefs.GetInt("cube90");
        cubes10 = PlayerPrefs.GetInt("cube100");
        // Worked example: with cubes1 at 0, a collision with a "cubemoney" object and a saved
        // money of 5, the cube is hidden, money is saved as 6, and "cube10" becomes 1. A second
        // touch then finds 1 and adds nothing.
        if (cubes1 == 1)
            cube.gameObject.SetActive(false);
        else if (other.gameObject.tag == "cubemoney")
        {
            cube.gameObject.SetActive(false);
            // The total is read fresh from PlayerPrefs rather than taken from score, so each
            // pickup builds on the saved value.
            score = PlayerPrefs.GetInt("money");
            score = score + 1;
            PlayerPrefs.SetInt("money", score);
            cubes1++;
            PlayerPrefs.SetInt("cube10", cubes1);
        }

        // The ten checks are separate ifs, not a chain. One collision can hide several collected
        // cubes, but it credits at most one, because the object hit has a single tag.
        if (cubes2 == 1)
            cube2.gameObject.SetActive(false);
        else if (other.gameObject.tag == "cubemoney2")
        {
            cube2.gameObject.SetActive(false);
            score = PlayerPrefs.GetInt("money");
            score = score + 1;
            PlayerPrefs.SetInt("money", score);
            cubes2++;
            PlayerPrefs.SetInt("cube20", cubes2);
        }

        if (cubes3 == 1)
            cube3.gameObject.SetActive(false);
        else if (other.gameObject.tag == "cubemoney3")
        {
            cube3.gameObject.SetActive(false);
            score = PlayerPrefs.GetInt("money");
            score = score + 1;
            PlayerPrefs.SetInt("money", score);
            cubes3++;
            PlayerPrefs.SetInt("cube30", cubes3);
        }

        if (cubes4 == 1)
            cube4.gameObject.SetActive(false);
        else if (other.gameObject.tag == "cubemoney4")
        {
            cube4.gameObject.SetActive(false);
            score = PlayerPrefs.GetInt("money");
            score = score + 1;
            PlayerPrefs.SetInt("money", score);
            cubes4++;
            PlayerPrefs.SetInt("cube40", cubes4);
        }

        if (cubes5 == 1)
            cube5.gameObject.SetActive(false);
        else if (other.gameObject.tag == "cubemoney5")
        {
            cube5.gameObject.SetActive(false);
            score = PlayerPrefs.GetInt("money");
            score = score + 1;
            PlayerPrefs.SetInt("money", score);
            cubes5++;
            PlayerPrefs.SetInt("cube50", cubes5);
        }

        if (cubes6 == 1)
            cube6.gameObject.SetActive(false);
        else if (other.gameObject.tag == "cubemoney6")
        {
            cube6.gameObject.SetActive(false);
            score = PlayerPrefs.GetInt("money");
            score = score + 1;
            PlayerPrefs.SetInt("money", score);
            cubes6++;
            PlayerPrefs.SetInt("cube60", cubes6);
        }

        if (cubes7 == 1)
            cube7.gameObject.SetActive(false);
        else if (other.gameObject.tag == "cubemoney7")
        {
            cube7.gameObject.SetActive(false);
            score = PlayerPrefs.GetInt("money");
            score = score + 1;
            PlayerPrefs.SetInt("money", score);
            cubes7++;
            PlayerPrefs.SetInt("cube70", cubes7);
        }

        if (cubes8 == 1)
            cube8.gameObject.SetActive(false);
        else if (other.gameObject.tag == "cubemoney8")
        {
            cube8.gameObject.SetActive(false);
            score = PlayerPrefs.GetInt("money");
            score = score + 1;
            PlayerPrefs.SetInt("money", score);
            cubes8++;
            PlayerPrefs.SetInt("cube80", cubes8);
        }

        if (cubes9 == 1)
            cube9.gameObject.SetActive(false);
        else if (other.gameObject.tag == "cubemoney9")
        {
            cube9.gameObject.SetActive(false);
            score = PlayerPrefs.GetInt("money");
            score = score + 1;
            PlayerPrefs.SetInt("money", score);
            cubes9++;
            PlayerPrefs.SetInt("cube90", cubes9);
        }

        // The tenth pair works the same way, using key "cube100" and tag "cubemoney10".
        if (cubes10 == 1)
            cube10.gameObject.SetActive(false);
        else if (other.gameObject.tag == "cubemoney10")
        {
            cube10.gameObject.SetActive(false);
            score = PlayerPrefs.GetInt("money");
            score = score + 1;
            PlayerPrefs.SetInt("money", score);
            cubes10++;
            PlayerPrefs.SetInt("cube100", cubes10);
        }

    }
}
