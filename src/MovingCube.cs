/*
 * Moves this object each physics step toward a static target shared by all cubes, at a static
 * shared speed, and destroys it once its x reaches one unit short of the target.
 */
using UnityEngine;

public class MovingCube : MonoBehaviour
{
    private GameObject cube;

    public static Vector3 _targetPoint; 
    public static float _speed;
    void Start()
    {
        cube = this.gameObject;
    }

    void FixedUpdate()
    {
        if (cube.transform.position.x < _targetPoint.x -1)
        {
            MoveCube();
        }
        else
        {
            Destroy(cube);
        }
    }

    private void MoveCube()
    {
        if (_speed != 0)
        {
            cube.transform.position = Vector3.MoveTowards(transform.position, _targetPoint, _speed);
        }
    }
}
