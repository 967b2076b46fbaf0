/*
 * Shows one aura movie for command A701 and removes it when the variation ends. Accepting A701
 * prepares the layer and loads the clip, processing A701 plays it, and onEndHendou stops the
 * layer.
 */
namespace LayerContents0083 {
  using System.Collections;
  using System.Collections.Generic;
  using UnityEngine;

  public class LayerContents0083 : MonoBehaviour
  {
    private const string ID = "Y_JM_013";

    //------------------------------------------------//
    private LayerContents layerContents;
    public MovieController movie;

    //------------------------------------------------//
    void Awake ()
    {
      layerContents = GetComponent<LayerContents>();
      EventHook.instance.onAcceptCommand += AcceptCommand;
      EventHook.instance.onProcessCommand += ProcessCommand;
      EventHook.instance.onEndHendou += EndHendou;
    }

    void AcceptCommand (CommandManager.Command cmd)
    {
      switch(cmd.command)
      {
        case "A701":
          layerContents.Prepare();
          movie.SetMovie(ID, "オーラ_停止");
          movie.Prepare();
          break;
      }
    }

    void ProcessCommand (CommandManager.Command cmd)
    {
      switch(cmd.command)
      {
        case "A701":
          layerContents.Play();
          StartCoroutine(Play());
          break;
      }
    }

    IEnumerator Play ()
    {
      movie.Play();
      yield return StartCoroutine(Util.WaitForFrames(1));
    }

    void EndHendou ()
    {
      // onEndHendou is raised on every variation end, so only an active layer gets stopped.
      if (isActiveAndEnabled)
      {
        layerContents.Stop();
      }
    }
  }
}
