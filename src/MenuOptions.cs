/*
 * Stores text-field input for cube speed, target distance and spawn period, accepting only
 * non-negative numbers, and each frame pushes the stored values into the static settings shared
 * with the moving cubes and the timed spawner.
 */
using UnityEngine;

public class MenuOptions : MonoBehaviour
{
    private float _inputSpeed = 1;
    private float _inputDistance = 10;
    private float _inputPeriod = 3;
    private string _input;

    void Update()
    {
        // An input of 1 becomes 1 / 100 * 3 = 0.03, the distance a cube moves per physics step.
        MovingCube._speed = _inputSpeed / 100 * 3;
        MovingCube._targetPoint.x = _inputDistance;
        SpawnByTime._deltaPeriod = _inputPeriod;
    }

    public void ReadStringSpeed(string input)
    {
        _input = input;
        float result;
        // Text that does not parse is ignored without any log, and the previous value stays.
        if (float.TryParse(_input, out result))
            if (result >= 0)
                _inputSpeed = result;
            else
                Debug.LogError("indexOutOfRange");
    }

    public void ReadStringDistance(string input)
    {
        _input = input;
        float result;
        if (float.TryParse(_input, out result))
            if (result >= 0)
                _inputDistance = result;
            else
                Debug.LogError("Error - indexOutOfRange");
    }

    public void ReadStingPeriod(string input)
    {
        _input = input;
        float result;
        if (float.TryParse(_input, out result))
            if (result >= 0)
                _inputPeriod = result;
            else
                Debug.LogError("Error - indexOutOfRange");
    }
}
