// The start, doing the engine's part: gusts blown across (0,0) to (10,0), disabled after 5 s.
using System;
using System.Linq;
using UnityEngine;

// Places a configured WindGenerator on an object under a root transform and enables it. It then
// steps the stub engine through twenty-four quarter-second frames, printing every other child of
// the root after each frame.
var root = new Transform();
var wind = new WindGenerator
{
    Wind1 = new GameObject(), Wind1_Distance = 1, Wind1_Speed = 2, TimeDelay = new(1, 1),
    LT = new Transform(), RT = new Transform { position = new(10, 0) }
};
var generator = new GameObject(new SpriteRenderer(), wind);
generator.transform.parent = root;
wind.enabled = true;
for (int frame = 1; frame <= 24; frame++)
{
    MonoBehaviour.Frame(0.25f);
    var gusts = root.children.Where(c => c != generator.transform);
    Console.WriteLine($"{frame * 0.25f:0.00} s:" + string.Concat(gusts.Select(g => $" ({g.position.x:0.##}, {g.position.y:0.##})")));
    // Frame 20 ends at 5 s.
    if (frame == 20) wind.enabled = false;
}
