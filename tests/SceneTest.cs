using System.IO;
using UnityEngine;
using Xunit;

// PlayerPrefs is one store for the process.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>A fresh scene and empty PlayerPrefs for each test, driven by the host's commands.</summary>
public abstract class SceneTest
{
    protected readonly StringWriter output = new StringWriter();
    protected readonly Scene scene;

    protected SceneTest()
    {
        PlayerPrefs.DeleteAll();
        scene = new Scene(output);
    }

    protected void Run(params string[] commands)
    {
        foreach (string command in commands)
            scene.Run(command);
    }

    protected bool Active(string name)
    {
        return scene.Find(name).activeSelf;
    }

    protected Transform Transform(string name)
    {
        return scene.Find(name).transform;
    }

    /// <summary>Set N's four rings shown and the other eight hidden.</summary>
    protected void AssertOnlyRingSet(int set)
    {
        for (int ring = 1; ring <= 3; ring++)
            for (int wheel = 1; wheel <= 4; wheel++)
                Assert.Equal(ring == set, Active("ring" + ring + wheel));
    }
}
