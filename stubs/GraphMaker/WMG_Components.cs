// Stand-in for Graph Maker's other components, which only the type activators create.
using System;
using UnityEngine;

public class WMG_Caching_Functions : MonoBehaviour
{
    public WMG_Caching_Functions()
    {
    }

    public WMG_Caching_Functions(UIntPtr dummy) : base(dummy)
    {
    }
}

public class WMG_Controller : MonoBehaviour
{
    public WMG_Controller()
    {
    }

    public WMG_Controller(UIntPtr dummy) : base(dummy)
    {
    }
}

public class WMG_Data_Gen : MonoBehaviour
{
    public WMG_Data_Gen()
    {
    }

    public WMG_Data_Gen(UIntPtr dummy) : base(dummy)
    {
    }
}

public class WMG_Data_Generators : MonoBehaviour
{
    public WMG_Data_Generators()
    {
    }

    public WMG_Data_Generators(UIntPtr dummy) : base(dummy)
    {
    }
}

public class WMG_Editor : MonoBehaviour
{
    public WMG_Editor()
    {
    }

    public WMG_Editor(UIntPtr dummy) : base(dummy)
    {
    }
}

public class WMG_Events : MonoBehaviour
{
    public WMG_Events()
    {
    }

    public WMG_Events(UIntPtr dummy) : base(dummy)
    {
    }
}

public class WMG_Graph_Auto_Anim : MonoBehaviour
{
    public WMG_Graph_Auto_Anim()
    {
    }

    public WMG_Graph_Auto_Anim(UIntPtr dummy) : base(dummy)
    {
    }
}

public class WMG_Graph_Manager : MonoBehaviour
{
    public WMG_Graph_Manager()
    {
    }

    public WMG_Graph_Manager(UIntPtr dummy) : base(dummy)
    {
    }
}

public class WMG_Graph_Tooltip : MonoBehaviour
{
    public WMG_Graph_Tooltip()
    {
    }

    public WMG_Graph_Tooltip(UIntPtr dummy) : base(dummy)
    {
    }
}

/// <summary>
/// Holds no members in this stub, while Graph Maker's WMG_Grid lays out a grid of nodes joined by
/// links.
/// </summary>
public class WMG_Grid : MonoBehaviour
{
    public WMG_Grid()
    {
    }

    public WMG_Grid(UIntPtr dummy) : base(dummy)
    {
    }
}

public class WMG_GUI_Functions : MonoBehaviour
{
    public WMG_GUI_Functions()
    {
    }

    public WMG_GUI_Functions(UIntPtr dummy) : base(dummy)
    {
    }
}

public class WMG_Hierarchical_Tree : MonoBehaviour
{
    public WMG_Hierarchical_Tree()
    {
    }

    public WMG_Hierarchical_Tree(UIntPtr dummy) : base(dummy)
    {
    }
}

/// <summary>
/// Holds no members in this stub, whereas Graph Maker's WMG_Link joins two WMG_Node objects on a
/// graph.
/// </summary>
public class WMG_Link : MonoBehaviour
{
    public WMG_Link()
    {
    }

    public WMG_Link(UIntPtr dummy) : base(dummy)
    {
    }
}

public class WMG_Node_World_Map : MonoBehaviour
{
    public WMG_Node_World_Map()
    {
    }

    public WMG_Node_World_Map(UIntPtr dummy) : base(dummy)
    {
    }
}

public class WMG_Path_Finding : MonoBehaviour
{
    public WMG_Path_Finding()
    {
    }

    public WMG_Path_Finding(UIntPtr dummy) : base(dummy)
    {
    }
}

public class WMG_Random_Graph : MonoBehaviour
{
    public WMG_Random_Graph()
    {
    }

    public WMG_Random_Graph(UIntPtr dummy) : base(dummy)
    {
    }
}

public class WMG_Skill_Tree : MonoBehaviour
{
    public WMG_Skill_Tree()
    {
    }

    public WMG_Skill_Tree(UIntPtr dummy) : base(dummy)
    {
    }
}

public class WMG_World_Map : MonoBehaviour
{
    public WMG_World_Map()
    {
    }

    public WMG_World_Map(UIntPtr dummy) : base(dummy)
    {
    }
}
