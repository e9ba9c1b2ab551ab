/*
 * Plays the objective's "start" animation once and seeds PlayerPrefs integer flags, then each
 * frame reads those flags to either reset the camera choice or call Controls once. Because
 * PlayerPrefs is global, any code writing these keys steers this component.
 */
using UnityEngine;

[System.Serializable]
public partial class SmoothFollow : UnityEngine.MonoBehaviour
{
    public UnityEngine.GameObject objective;
    public float heightDamping;
    public float rotationDamping;

    public SmoothFollow()
    {
        this.heightDamping = 2f;
        this.rotationDamping = 3f;
    }

    public virtual void Awake()
    {
    }

    public virtual void Start()
    {
        // Needs objective assigned with an Animation that holds a "start" clip.
        this.objective.transform.animation.Play("start");
        UnityEngine.PlayerPrefs.SetInt("Vehicle", 1);
        UnityEngine.PlayerPrefs.SetInt("change", 1);
        UnityEngine.PlayerPrefs.SetInt("selectionOn", 0);
        UnityEngine.PlayerPrefs.SetInt("targetfirst", 0);
        UnityEngine.PlayerPrefs.SetInt("cam", 2);
        // Vehicle was just set to 1, so currentTruck starts as 1.
        UnityEngine.PlayerPrefs.SetInt("currentTruck", UnityEngine.PlayerPrefs.GetInt("Vehicle"));
    }

    public virtual void Update()
    {
        if (UnityEngine.PlayerPrefs.GetInt("selectionOn") == 1)
        {
            UnityEngine.PlayerPrefs.SetInt("targetfirst", 0);
            UnityEngine.PlayerPrefs.SetInt("cam", 2);
        }
        else if (UnityEngine.PlayerPrefs.GetInt("targetfirst") == 0 && UnityEngine.PlayerPrefs.GetInt("Vehicle") == 1 && UnityEngine.PlayerPrefs.GetInt("change") == 1)
        {
            // Clearing change first means this branch fires once, until change is set back to 1.
            UnityEngine.PlayerPrefs.SetInt("change", 0);
            this.Controls();
        }
    }

    public virtual void Controls()
    {
        if (UnityEngine.PlayerPrefs.GetInt("Vehicle") == 1)
        {
        }
    }

    public virtual void Main()
    {
    }
}
