/*
 * Models a node in a tree of nodes: it has position, velocity, acceleration, a frame made of
 * forward and up vectors, and a list of child nodes that travel with it. move integrates the
 * motion in steps of one millisecond and then moves each child for the same span. setPosition
 * shifts every child by the same amount as the parent, so children keep their offsets. collide
 * tests axis-aligned boxes whose half-sizes are the bounds, checking children before the node
 * itself. draw renders an attached 3DS model or, when there is none, a coloured cube.
 */
using System;
using System.Collections;

/* In case we use nodes inside of nodes: Collision detection, finding relative coordinates. */

class Node
{
    private Vex myAcceleration;
    /// <summary>
    /// Half-extents of the collision box on each axis; collide takes their absolute values, so the
    /// signs do not matter.
    /// </summary>
    private Vex myBound;
    private Vex myForward;
    /// <summary>
    /// Starts at zero in every constructor, so getForce and getMomentum scale their vectors by zero
    /// until the mass is changed.
    /// </summary>
    private float myMass;
    /// <summary>
    /// Child nodes, stored untyped; collide, move and setPosition cast each entry with as Node, and
    /// Scene walks this list to render.
    /// </summary>
    protected ArrayList myNodes;
    private Vex myPosition;
    private float myRotationAccelerationRadians;
    /// <summary>
    /// Axis that move turns forward and up around, at myRotationVelocityRadians per second.
    /// </summary>
    private Vex myRotationAxis;
    private float myRotationVelocityRadians;
    private Vex myUp;
    private Vex myVelocity;

    /// <summary>
    /// Unmanaged model pointer; when it is null, draw falls back to the built-in cube.
    /// </summary>
    unsafe private Load3DS* my3ds;

    /// <summary>
    /// All three constructors set the same defaults: forward along +Z, up and rotation axis along
    /// +Y, and zero motion and mass; only position and bound differ between them.
    /// </summary>
    public Node(Vex newPosition, Vex newBound)
    {
        myAcceleration = new Vex();
        myBound = new Vex(newBound);
        myForward = new Vex(0.0f, 0.0f, 1.0f);
        myMass = 0.0f;
        myNodes = new ArrayList();
        myPosition = new Vex(newPosition);
        myRotationAccelerationRadians = 0.0f;
        myRotationAxis = new Vex(0.0f, 1.0f, 0.0f);
        myRotationVelocityRadians = 0.0f;
        myUp = new Vex(0.0f, 1.0f, 0.0f);
        myVelocity = new Vex();
    }

    public Node(Vex newPosition)
    {
        myAcceleration = new Vex();
        myBound = new Vex();
        myForward = new Vex(0.0f, 0.0f, 1.0f);
        myMass = 0.0f;
        myNodes = new ArrayList();
        myPosition = new Vex(newPosition);
        myRotationAccelerationRadians = 0.0f;
        myRotationAxis = new Vex(0.0f, 1.0f, 0.0f);
        myRotationVelocityRadians = 0.0f;
        myUp = new Vex(0.0f, 1.0f, 0.0f);
        myVelocity = new Vex();
    }

    public Node()
    {
        myAcceleration = new Vex();
        myBound = new Vex();
        myForward = new Vex(0.0f, 0.0f, 1.0f);
        myMass = 0.0f;
        myNodes = new ArrayList();
        myPosition = new Vex();
        myRotationAccelerationRadians = 0.0f;
        myRotationAxis = new Vex(0.0f, 1.0f, 0.0f);
        myRotationVelocityRadians = 0.0f;
        myUp = new Vex(0.0f, 1.0f, 0.0f);
        myVelocity = new Vex();
    }

    public void addNode(Node newNode)
    {
        myNodes.Add(newNode);
    }

    /// <summary>
    /// Returns true when the boxes overlap on all three axes, and a distance exactly equal to the
    /// summed half-sizes still counts as a hit. Example: x positions 0 and 3 with bounds 1 and 1.5
    /// give 3 &gt; 2.5, so there is no collision. Only this node's children are searched, not those
    /// of newNode.
    /// </summary>
    public bool collide(Node newNode)
    {
        /* Do not collide with yourself. */
        if (this == newNode)
        {
            return false;
        }

        // Children are checked before this node's own box, so a child's hit is reported even when
        // this node's box misses.
        IEnumerator i = myNodes.GetEnumerator();

        /* If any of our nested nodes collide, we end up colliding, too. */
        if (i.MoveNext())
        {
            do
            {
                if ((i.Current as Node).collide(newNode))
                {
                    return true;
                }
            } while (i.MoveNext());
        }

        float dx;
        float myBoundXAbsoluteValue;

        dx = newNode.getPosition().myX - myPosition.myX;
        myBoundXAbsoluteValue = Math.Abs(myBound.myX);

        if (Math.Abs(dx) > Math.Abs(newNode.getBound().myX) + myBoundXAbsoluteValue)
        {
            return false;
        }

        float dy;
        float myBoundYAbsoluteValue;

        dy = newNode.getPosition().myY - myPosition.myY;
        myBoundYAbsoluteValue = Math.Abs(myBound.myY);

        if (Math.Abs(dy) > Math.Abs(newNode.getBound().myY) + myBoundYAbsoluteValue)
        {
            return false;
        }

        float dz;
        float myBoundZAbsoluteValue;

        dz = newNode.getPosition().myZ - myPosition.myZ;
        myBoundZAbsoluteValue = Math.Abs(myBound.myZ);

        if (Math.Abs(dz) > Math.Abs(newNode.getBound().myZ) + myBoundZAbsoluteValue)
        {
            return false;
        }

        /* No mathematical opportunity to avoid collision or allow it, so we've collided! */
        return true;
    }

    unsafe public virtual void draw()
    {
        if (my3ds != null)
        {
            Module.DrawModel(my3ds);
        }
        else
        {
            // Fallback shape: six faces of four vertices, each face in its own colour, forming a
            // cube from -1 to 1 on every axis in the local frame that the caller has set up.
            Module.glBegin(0x0007);
            Module.glColor3f(0.0f, 1.0f, 0.0f); Module.glVertex3f(1.0f, 1.0f, -1.0f); Module.glVertex3f(-1.0f, 1.0f, -1.0f); Module.glVertex3f(-1.0f, 1.0f, 1.0f); Module.glVertex3f(1.0f, 1.0f, 1.0f);
            Module.glColor3f(1.0f, 0.5f, 0.0f); Module.glVertex3f(1.0f, -1.0f, 1.0f); Module.glVertex3f(-1.0f, -1.0f, 1.0f); Module.glVertex3f(-1.0f, -1.0f, -1.0f); Module.glVertex3f(1.0f, -1.0f, -1.0f);
            Module.glColor3f(1.0f, 0.0f, 0.0f); Module.glVertex3f(1.0f, 1.0f, 1.0f); Module.glVertex3f(-1.0f, 1.0f, 1.0f); Module.glVertex3f(-1.0f, -1.0f, 1.0f); Module.glVertex3f(1.0f, -1.0f, 1.0f);
            Module.glColor3f(1.0f, 1.0f, 0.0f); Module.glVertex3f(1.0f, -1.0f, -1.0f); Module.glVertex3f(-1.0f, -1.0f, -1.0f); Module.glVertex3f(-1.0f, 1.0f, -1.0f); Module.glVertex3f(1.0f, 1.0f, -1.0f);
            Module.glColor3f(0.0f, 0.0f, 1.0f); Module.glVertex3f(-1.0f, 1.0f, 1.0f); Module.glVertex3f(-1.0f, 1.0f, -1.0f); Module.glVertex3f(-1.0f, -1.0f, -1.0f); Module.glVertex3f(-1.0f, -1.0f, 1.0f);
            Module.glColor3f(1.0f, 0.0f, 1.0f); Module.glVertex3f(1.0f, 1.0f, -1.0f); Module.glVertex3f(1.0f, 1.0f, 1.0f); Module.glVertex3f(1.0f, -1.0f, 1.0f); Module.glVertex3f(1.0f, -1.0f, -1.0f);
            Module.glEnd();
        }
    }

    public Vex getAcceleration()
    {
        return new Vex(myAcceleration);
    }

    /// <summary>
    /// Scene.render uses this as the third column of the orientation matrix.
    /// </summary>
    public Vex getBackward()
    {
        return myForward.scalarMultiple(-1.0f);
    }

    public Vex getBound()
    {
        return new Vex(myBound);
    }

    public Vex getForce()
    {
        return myAcceleration.scalarMultiple(myMass);
    }

    public Vex getForward()
    {
        return new Vex(myForward);
    }

    public Vex getMomentum()
    {
        return myVelocity.scalarMultiple(myMass);
    }

    public Vex getPosition()
    {
        return new Vex(myPosition);
    }

    /// <summary>
    /// Worked out from forward and up on every call, so it follows any rotation applied to them.
    /// </summary>
    public Vex getRight()
    {
        return myForward.crossProduct(myUp);
    }

    public float getRotationVelocityRadians()
    {
        return myRotationVelocityRadians;
    }

    public Vex getUp()
    {
        return new Vex(myUp);
    }

    public Vex getVelocity()
    {
        return new Vex(myVelocity);
    }

    /// <summary>
    /// Integrates with a fixed step of one millisecond: velocity first, then position from the new
    /// velocity, then spin rate, then orientation. The loop runs once per started millisecond, so
    /// 20.4 ms gives 21 steps and a zero or negative span gives none. The factor 0.001 makes every
    /// rate a per-second rate.
    /// </summary>
    public virtual void move(TimeSpan newTimeSpan)
    {
        IEnumerator i;

        for (int myMillisecond = 0; myMillisecond < newTimeSpan.TotalMilliseconds; myMillisecond++)
        {
            setVelocity(myVelocity.add(myAcceleration.scalarMultiple(0.001f)));
            // Goes through setPosition so the children are carried along at each step.
            setPosition(myPosition.add(myVelocity.scalarMultiple(0.001f)));
            setRotationVelocityRadians(myRotationAccelerationRadians * 0.001f + myRotationVelocityRadians);
            rotateAroundVex(myRotationAxis, myRotationVelocityRadians * 0.001f);
        }

        // Children then apply their own motion for the same span, on top of the displacement they
        // inherited from the parent.
        for (i = myNodes.GetEnumerator(); i.MoveNext(); )
        {
            (i.Current as Node).move(newTimeSpan);
        }
    }

    /// <summary>
    /// Turns only the orientation frame: position stays where it is, and children are neither
    /// rotated nor swung around the parent.
    /// </summary>
    public void rotateAroundVex(Vex newAroundThisVector, float newThisAngleInRadians)
    {
        myForward.assign(myForward.rotateAroundVex(newAroundThisVector, newThisAngleInRadians));
        myUp.assign(myUp.rotateAroundVex(newAroundThisVector, newThisAngleInRadians));
    }

    unsafe public void set3ds(Load3DS* new3ds)
    {
        my3ds = new3ds;
    }

    public void setAcceleration(Vex newAcceleration)
    {
        myAcceleration.assign(newAcceleration);
    }

    public void setBound(Vex newBound)
    {
        myBound.assign(newBound);
    }

    public void setForward(Vex newForward)
    {
        myForward.assign(newForward);
    }

    /// <summary>
    /// Moves each child, recursively, by the parent's displacement before the parent's own position
    /// is overwritten, because the child's offset is measured from the old position. Example:
    /// parent at (1,0,0), child at (3,0,0) and new position (5,0,0) put the child at (7,0,0).
    /// </summary>
    public void setPosition(Vex newPosition)
    {
        IEnumerator i = myNodes.GetEnumerator();

        if (i.MoveNext())
        {
            do
            {
                Vex myChildOffset = (i.Current as Node).myPosition.subtract(myPosition);

                (i.Current as Node).setPosition(newPosition.add(myChildOffset));
            } while (i.MoveNext());
        }

        myPosition.assign(newPosition);
    }

    public void setRotationAccelerationRadians(float newRotationAccelerationRadians)
    {
        myRotationAccelerationRadians = newRotationAccelerationRadians;
    }

    public void setRotationAxis(Vex newRotationAxis)
    {
        myRotationAxis.assign(newRotationAxis);
    }

    public void setRotationVelocityRadians(float newRotationVelocityRadians)
    {
        myRotationVelocityRadians = newRotationVelocityRadians;
    }

    public void setUp(Vex newUp)
    {
        myUp.assign(newUp);
    }

    public void setVelocity(Vex newVelocity)
    {
        myVelocity.assign(newVelocity);
    }
}
