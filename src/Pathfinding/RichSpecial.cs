/*
 * RichSpecial holds one link-crossing step of a RichPath: the NodeLink2 being used, two Transforms
 * ordered in the direction of travel, and a reverse flag. Each method that takes a NodeLink2 and a
 * GraphNode sets all four fields and then returns this, so the call can follow directly on
 * obtaining an instance. Each of these methods checks whether the given node is the link's
 * StartNode and picks a Transform pair and a reverse value for each outcome. In Initialize the two
 * branches mirror each other: StartTransform to EndTransform with reverse false, or the swap with
 * reverse true. The parameterless virtual methods and OnEnterPool only null out nodeLink, leaving
 * first, second and reverse from the last fill in place.
 */
using UnityEngine;


namespace Pathfinding {
	/// <summary>Represents a part of a RichPath that should traverse a NodeLink2</summary>
	public class RichSpecial : RichPathPart {
		/// <summary>
		/// Every fill method writes this field first and then reads StartNode and the Transforms
		/// from the passed link. A null argument therefore throws at the StartNode read, after the
		/// field has already been overwritten with null.
		/// </summary>
		public NodeLink2 nodeLink;

		/// <summary>Start node Transform of the link</summary>
		public UnityEngine.Transform first;

		/// <summary>End node Transform of the link</summary>
		public UnityEngine.Transform second;

		/// <summary>True if the first endpoint of the link is not the start node of the link</summary>
		public bool reverse;

        /// <summary>
        /// Clears only the link reference, so this part no longer keeps the NodeLink2 reachable.
        /// first, second and reverse are not touched and still hold their previous values.
        /// </summary>
        public virtual void __BB_OBFUSCATOR_15()
        {
            nodeLink = null;
        }

        public virtual void __BB_OBFUSCATOR_10()
        {
            nodeLink = null;
        }

        public RichSpecial __BB_OBFUSCATOR_42(NodeLink2 nodeLink, GraphNode first) {
			// Stored before the node test, so the field is replaced even if a later member access
			// throws.
			this.nodeLink = nodeLink;

			// Any node other than the link's StartNode falls to the else branch, including null or
			// a node that does not belong to this link at all.
			if (first == nodeLink.StartNode) {
				// The parameter named first hides the Transform field of the same name, so this.
				// is required here. Without it the assignment would target the GraphNode parameter
				// and would not compile.
				this.first = nodeLink.__BB_OBFUSCATOR_11();
				// second is not shadowed by any parameter, so it needs no this. prefix.
				second = nodeLink.__BB_OBFUSCATOR_7();
				this.reverse = false;
			} else {
				this.first = nodeLink.EndTransform;
				second = nodeLink.StartTransform;
				this.reverse = false;
			}
			return this;
		}

        public virtual void __BB_OBFUSCATOR_82()
        {
            nodeLink = null;
        }

        public RichSpecial __BB_OBFUSCATOR_57(NodeLink2 nodeLink, GraphNode first) {
			this.nodeLink = nodeLink;

			if (first == nodeLink.StartNode) {
				this.first = nodeLink.__BB_OBFUSCATOR_2();
				second = nodeLink.EndTransform;
				this.reverse = true;
			} else {
				this.first = nodeLink.__BB_OBFUSCATOR_17();
				second = nodeLink.StartTransform;
				this.reverse = false;
			}
			return this;
		}

        public virtual void __BB_OBFUSCATOR_81()
        {
            nodeLink = null;
        }

        public RichSpecial __BB_OBFUSCATOR_60(NodeLink2 nodeLink, GraphNode first) {
			this.nodeLink = nodeLink;

			if (first == nodeLink.StartNode) {
				this.first = nodeLink.__BB_OBFUSCATOR_11();
				second = nodeLink.__BB_OBFUSCATOR_17();
				this.reverse = true;
			} else {
				this.first = nodeLink.EndTransform;
				second = nodeLink.StartTransform;
				this.reverse = false;
			}
			return this;
		}

        public virtual void __BB_OBFUSCATOR_62()
        {
            nodeLink = null;
        }

        public virtual void __BB_OBFUSCATOR_69()
        {
            nodeLink = null;
        }

        public RichSpecial __BB_OBFUSCATOR_11(NodeLink2 nodeLink, GraphNode first) {
			this.nodeLink = nodeLink;

			if (first == nodeLink.StartNode) {
				this.first = nodeLink.StartTransform;
				second = nodeLink.__BB_OBFUSCATOR_17();
				this.reverse = true;
			} else {
				this.first = nodeLink.__BB_OBFUSCATOR_17();
				second = nodeLink.__BB_OBFUSCATOR_2();
				this.reverse = false;
			}
			return this;
		}

        public RichSpecial __BB_OBFUSCATOR_56(NodeLink2 nodeLink, GraphNode first) {
			this.nodeLink = nodeLink;

			if (first == nodeLink.StartNode) {
				this.first = nodeLink.__BB_OBFUSCATOR_11();
				second = nodeLink.__BB_OBFUSCATOR_17();
				this.reverse = true;
			} else {
				this.first = nodeLink.__BB_OBFUSCATOR_7();
				second = nodeLink.__BB_OBFUSCATOR_2();
				this.reverse = false;
			}
			return this;
		}

        /// <summary>
        /// Reverse is true on a StartNode match and false otherwise. That is the opposite of
        /// Initialize, even though both set the flag per branch.
        /// </summary>
        public RichSpecial __BB_OBFUSCATOR_35(NodeLink2 nodeLink, GraphNode first) {
			this.nodeLink = nodeLink;

			if (first == nodeLink.StartNode) {
				this.first = nodeLink.__BB_OBFUSCATOR_11();
				second = nodeLink.__BB_OBFUSCATOR_7();
				this.reverse = true;
			} else {
				this.first = nodeLink.__BB_OBFUSCATOR_7();
				second = nodeLink.__BB_OBFUSCATOR_2();
				this.reverse = false;
			}
			return this;
		}

        /// <summary>
        /// Example: if the path reaches the link at node A and A is nodeLink.StartNode, the result
        /// is first = StartTransform, second = EndTransform, reverse = false. Arriving at any other
        /// node B gives first = EndTransform, second = StartTransform, reverse = true.
        /// </summary>
        public RichSpecial Initialize(NodeLink2 nodeLink, GraphNode first) {
			this.nodeLink = nodeLink;

			// Direction is decided only by comparison with StartNode; the link's other endpoint is
			// never examined.
			if (first == nodeLink.StartNode) {
				this.first = nodeLink.StartTransform;
				second = nodeLink.EndTransform;
				this.reverse = false;
			} else {
				this.first = nodeLink.EndTransform;
				second = nodeLink.StartTransform;
				// Here reverse is true only in the branch that swaps the Transforms, so the flag
				// and the order of first and second always agree.
				this.reverse = true;
			}
			return this;
		}

        public RichSpecial __BB_OBFUSCATOR_58(NodeLink2 nodeLink, GraphNode first) {
			this.nodeLink = nodeLink;

			if (first == nodeLink.StartNode) {
				this.first = nodeLink.StartTransform;
				second = nodeLink.EndTransform;
				this.reverse = true;
			} else {
				this.first = nodeLink.__BB_OBFUSCATOR_17();
				second = nodeLink.__BB_OBFUSCATOR_2();
				this.reverse = true;
			}
			return this;
		}

        public virtual void __BB_OBFUSCATOR_5()
        {
            nodeLink = null;
        }

        public virtual void __BB_OBFUSCATOR_8()
        {
            nodeLink = null;
        }

        public RichSpecial __BB_OBFUSCATOR_68(NodeLink2 nodeLink, GraphNode first) {
			this.nodeLink = nodeLink;

			if (first == nodeLink.StartNode) {
				this.first = nodeLink.StartTransform;
				second = nodeLink.EndTransform;
				this.reverse = false;
			} else {
				this.first = nodeLink.__BB_OBFUSCATOR_7();
				second = nodeLink.__BB_OBFUSCATOR_11();
				this.reverse = false;
			}
			return this;
		}

        public virtual void __BB_OBFUSCATOR_32()
        {
            nodeLink = null;
        }

        public RichSpecial __BB_OBFUSCATOR_37(NodeLink2 nodeLink, GraphNode first) {
			this.nodeLink = nodeLink;

			if (first == nodeLink.StartNode) {
				this.first = nodeLink.__BB_OBFUSCATOR_2();
				second = nodeLink.__BB_OBFUSCATOR_17();
				this.reverse = false;
			} else {
				this.first = nodeLink.__BB_OBFUSCATOR_7();
				second = nodeLink.__BB_OBFUSCATOR_11();
				this.reverse = false;
			}
			return this;
		}

        public virtual void __BB_OBFUSCATOR_53()
        {
            nodeLink = null;
        }

        public RichSpecial __BB_OBFUSCATOR_14(NodeLink2 nodeLink, GraphNode first) {
			this.nodeLink = nodeLink;

			if (first == nodeLink.StartNode) {
				this.first = nodeLink.__BB_OBFUSCATOR_2();
				second = nodeLink.__BB_OBFUSCATOR_7();
				this.reverse = false;
			} else {
				this.first = nodeLink.__BB_OBFUSCATOR_7();
				second = nodeLink.__BB_OBFUSCATOR_11();
				this.reverse = false;
			}
			return this;
		}

        /// <summary>
        /// Both branches set reverse true, so the flag carries no information about which node
        /// matched.
        /// </summary>
        public RichSpecial __BB_OBFUSCATOR_55(NodeLink2 nodeLink, GraphNode first) {
			this.nodeLink = nodeLink;

			if (first == nodeLink.StartNode) {
				this.first = nodeLink.__BB_OBFUSCATOR_2();
				second = nodeLink.EndTransform;
				this.reverse = true;
			} else {
				this.first = nodeLink.__BB_OBFUSCATOR_7();
				second = nodeLink.__BB_OBFUSCATOR_11();
				this.reverse = true;
			}
			return this;
		}

        public RichSpecial __BB_OBFUSCATOR_59(NodeLink2 nodeLink, GraphNode first) {
			this.nodeLink = nodeLink;

			if (first == nodeLink.StartNode) {
				this.first = nodeLink.__BB_OBFUSCATOR_11();
				second = nodeLink.__BB_OBFUSCATOR_17();
				this.reverse = false;
			} else {
				this.first = nodeLink.EndTransform;
				second = nodeLink.__BB_OBFUSCATOR_11();
				this.reverse = true;
			}
			return this;
		}

        public RichSpecial __BB_OBFUSCATOR_19(NodeLink2 nodeLink, GraphNode first) {
			this.nodeLink = nodeLink;

			if (first == nodeLink.StartNode) {
				this.first = nodeLink.__BB_OBFUSCATOR_11();
				second = nodeLink.EndTransform;
				this.reverse = false;
			} else {
				this.first = nodeLink.__BB_OBFUSCATOR_7();
				second = nodeLink.__BB_OBFUSCATOR_11();
				this.reverse = false;
			}
			return this;
		}

        public RichSpecial __BB_OBFUSCATOR_0(NodeLink2 nodeLink, GraphNode first) {
			this.nodeLink = nodeLink;

			if (first == nodeLink.StartNode) {
				this.first = nodeLink.StartTransform;
				second = nodeLink.__BB_OBFUSCATOR_7();
				this.reverse = false;
			} else {
				this.first = nodeLink.__BB_OBFUSCATOR_17();
				second = nodeLink.__BB_OBFUSCATOR_2();
				this.reverse = false;
			}
			return this;
		}

        public virtual void __BB_OBFUSCATOR_79()
        {
            nodeLink = null;
        }

        public RichSpecial __BB_OBFUSCATOR_24(NodeLink2 nodeLink, GraphNode first) {
			this.nodeLink = nodeLink;

			if (first == nodeLink.StartNode) {
				this.first = nodeLink.__BB_OBFUSCATOR_2();
				second = nodeLink.__BB_OBFUSCATOR_17();
				this.reverse = false;
			} else {
				this.first = nodeLink.__BB_OBFUSCATOR_7();
				second = nodeLink.__BB_OBFUSCATOR_11();
				this.reverse = true;
			}
			return this;
		}

        public virtual void __BB_OBFUSCATOR_1()
        {
            nodeLink = null;
        }

        public virtual void __BB_OBFUSCATOR_2()
        {
            nodeLink = null;
        }

        public virtual void __BB_OBFUSCATOR_21()
        {
            nodeLink = null;
        }

        public virtual void __BB_OBFUSCATOR_22()
        {
            nodeLink = null;
        }

        public virtual void __BB_OBFUSCATOR_78()
        {
            nodeLink = null;
        }

        public RichSpecial __BB_OBFUSCATOR_48(NodeLink2 nodeLink, GraphNode first) {
			this.nodeLink = nodeLink;

			if (first == nodeLink.StartNode) {
				this.first = nodeLink.__BB_OBFUSCATOR_11();
				second = nodeLink.EndTransform;
				this.reverse = false;
			} else {
				this.first = nodeLink.EndTransform;
				second = nodeLink.StartTransform;
				this.reverse = true;
			}
			return this;
		}

        public RichSpecial __BB_OBFUSCATOR_61(NodeLink2 nodeLink, GraphNode first) {
			this.nodeLink = nodeLink;

			if (first == nodeLink.StartNode) {
				this.first = nodeLink.__BB_OBFUSCATOR_11();
				second = nodeLink.__BB_OBFUSCATOR_17();
				this.reverse = false;
			} else {
				this.first = nodeLink.EndTransform;
				second = nodeLink.__BB_OBFUSCATOR_11();
				this.reverse = true;
			}
			return this;
		}

        public virtual void __BB_OBFUSCATOR_50()
        {
            nodeLink = null;
        }

        /// <summary>
        /// Overrides the base-class hook. Like the parameterless methods it clears only nodeLink,
        /// so a reused instance keeps stale first, second and reverse values until a fill method
        /// runs again.
        /// </summary>
        public override void OnEnterPool() {
			nodeLink = null;
		}

        public virtual void __BB_OBFUSCATOR_77()
        {
            nodeLink = null;
        }

        public RichSpecial __BB_OBFUSCATOR_51(NodeLink2 nodeLink, GraphNode first) {
			this.nodeLink = nodeLink;

			if (first == nodeLink.StartNode) {
				this.first = nodeLink.__BB_OBFUSCATOR_11();
				second = nodeLink.__BB_OBFUSCATOR_17();
				this.reverse = false;
			} else {
				this.first = nodeLink.EndTransform;
				second = nodeLink.__BB_OBFUSCATOR_2();
				this.reverse = true;
			}
			return this;
		}

        public virtual void __BB_OBFUSCATOR_7()
        {
            nodeLink = null;
        }

        public virtual void __BB_OBFUSCATOR_54()
        {
            nodeLink = null;
        }

        /// <summary>
        /// Reverse is true on a StartNode match and false otherwise. The else branch reads both
        /// Transforms through NodeLink2 calls.
        /// </summary>
        public RichSpecial __BB_OBFUSCATOR_39(NodeLink2 nodeLink, GraphNode first) {
			this.nodeLink = nodeLink;

			if (first == nodeLink.StartNode) {
				this.first = nodeLink.StartTransform;
				second = nodeLink.__BB_OBFUSCATOR_7();
				this.reverse = true;
			} else {
				this.first = nodeLink.__BB_OBFUSCATOR_17();
				second = nodeLink.__BB_OBFUSCATOR_11();
				this.reverse = false;
			}
			return this;
		}

        public virtual void __BB_OBFUSCATOR_76()
        {
            nodeLink = null;
        }

        public virtual void __BB_OBFUSCATOR_29()
        {
            nodeLink = null;
        }

        /// <summary>
        /// The else branch is EndTransform then StartTransform with reverse false. That is
        /// Initialize's Transform order paired with the opposite flag value.
        /// </summary>
        public RichSpecial __BB_OBFUSCATOR_34(NodeLink2 nodeLink, GraphNode first) {
			this.nodeLink = nodeLink;

			if (first == nodeLink.StartNode) {
				this.first = nodeLink.__BB_OBFUSCATOR_2();
				second = nodeLink.EndTransform;
				this.reverse = true;
			} else {
				this.first = nodeLink.EndTransform;
				second = nodeLink.StartTransform;
				this.reverse = false;
			}
			return this;
		}

        public RichSpecial __BB_OBFUSCATOR_73(NodeLink2 nodeLink, GraphNode first) {
			this.nodeLink = nodeLink;

			if (first == nodeLink.StartNode) {
				this.first = nodeLink.__BB_OBFUSCATOR_2();
				second = nodeLink.EndTransform;
				this.reverse = false;
			} else {
				this.first = nodeLink.__BB_OBFUSCATOR_7();
				second = nodeLink.__BB_OBFUSCATOR_2();
				this.reverse = true;
			}
			return this;
		}

        /// <summary>
        /// Both branches set reverse true; only the source of first differs between them.
        /// </summary>
        public RichSpecial __BB_OBFUSCATOR_20(NodeLink2 nodeLink, GraphNode first) {
			this.nodeLink = nodeLink;

			if (first == nodeLink.StartNode) {
				this.first = nodeLink.__BB_OBFUSCATOR_11();
				second = nodeLink.EndTransform;
				this.reverse = true;
			} else {
				this.first = nodeLink.__BB_OBFUSCATOR_7();
				second = nodeLink.__BB_OBFUSCATOR_11();
				this.reverse = true;
			}
			return this;
		}

        public virtual void __BB_OBFUSCATOR_28()
        {
            nodeLink = null;
        }

        public virtual void __BB_OBFUSCATOR_43()
        {
            nodeLink = null;
        }

        public RichSpecial __BB_OBFUSCATOR_72(NodeLink2 nodeLink, GraphNode first) {
			this.nodeLink = nodeLink;

			if (first == nodeLink.StartNode) {
				this.first = nodeLink.StartTransform;
				second = nodeLink.__BB_OBFUSCATOR_7();
				this.reverse = true;
			} else {
				this.first = nodeLink.__BB_OBFUSCATOR_17();
				second = nodeLink.__BB_OBFUSCATOR_2();
				this.reverse = false;
			}
			return this;
		}

        /// <summary>
        /// Reverse is false in both branches. first is StartTransform on a match and EndTransform
        /// otherwise.
        /// </summary>
        public RichSpecial __BB_OBFUSCATOR_63(NodeLink2 nodeLink, GraphNode first) {
			this.nodeLink = nodeLink;

			if (first == nodeLink.StartNode) {
				this.first = nodeLink.StartTransform;
				second = nodeLink.__BB_OBFUSCATOR_17();
				this.reverse = false;
			} else {
				this.first = nodeLink.EndTransform;
				second = nodeLink.__BB_OBFUSCATOR_2();
				this.reverse = false;
			}
			return this;
		}

        /// <summary>
        /// On a mismatch, second is StartTransform, read directly from the property.
        /// </summary>
        public RichSpecial __BB_OBFUSCATOR_23(NodeLink2 nodeLink, GraphNode first) {
			this.nodeLink = nodeLink;

			if (first == nodeLink.StartNode) {
				this.first = nodeLink.StartTransform;
				second = nodeLink.__BB_OBFUSCATOR_7();
				this.reverse = false;
			} else {
				this.first = nodeLink.__BB_OBFUSCATOR_17();
				second = nodeLink.StartTransform;
				this.reverse = false;
			}
			return this;
		}

        public virtual void __BB_OBFUSCATOR_4()
        {
            nodeLink = null;
        }

        public virtual void __BB_OBFUSCATOR_71()
        {
            nodeLink = null;
        }

        /// <summary>
        /// The StartNode branch stores StartTransform then EndTransform but sets reverse true, and
        /// the other branch also sets it true.
        /// </summary>
        public RichSpecial __BB_OBFUSCATOR_40(NodeLink2 nodeLink, GraphNode first) {
			this.nodeLink = nodeLink;

			if (first == nodeLink.StartNode) {
				this.first = nodeLink.StartTransform;
				second = nodeLink.EndTransform;
				this.reverse = true;
			} else {
				this.first = nodeLink.EndTransform;
				second = nodeLink.__BB_OBFUSCATOR_11();
				this.reverse = true;
			}
			return this;
		}

        public RichSpecial __BB_OBFUSCATOR_25(NodeLink2 nodeLink, GraphNode first) {
			this.nodeLink = nodeLink;

			if (first == nodeLink.StartNode) {
				this.first = nodeLink.StartTransform;
				second = nodeLink.EndTransform;
				this.reverse = false;
			} else {
				this.first = nodeLink.EndTransform;
				second = nodeLink.__BB_OBFUSCATOR_2();
				this.reverse = false;
			}
			return this;
		}

        public virtual void __BB_OBFUSCATOR_31()
        {
            nodeLink = null;
        }

        public RichSpecial __BB_OBFUSCATOR_75(NodeLink2 nodeLink, GraphNode first) {
			this.nodeLink = nodeLink;

			if (first == nodeLink.StartNode) {
				this.first = nodeLink.__BB_OBFUSCATOR_2();
				second = nodeLink.__BB_OBFUSCATOR_17();
				this.reverse = false;
			} else {
				this.first = nodeLink.EndTransform;
				second = nodeLink.__BB_OBFUSCATOR_11();
				this.reverse = true;
			}
			return this;
		}

        public virtual void __BB_OBFUSCATOR_41()
        {
            nodeLink = null;
        }

        public RichSpecial __BB_OBFUSCATOR_49(NodeLink2 nodeLink, GraphNode first) {
			this.nodeLink = nodeLink;

			if (first == nodeLink.StartNode) {
				this.first = nodeLink.__BB_OBFUSCATOR_2();
				second = nodeLink.__BB_OBFUSCATOR_17();
				this.reverse = false;
			} else {
				this.first = nodeLink.__BB_OBFUSCATOR_7();
				second = nodeLink.__BB_OBFUSCATOR_11();
				this.reverse = true;
			}
			return this;
		}

        /// <summary>
        /// Clears only nodeLink, like every other parameterless method on this class.
        /// </summary>
        public virtual void __BB_OBFUSCATOR_64()
        {
            nodeLink = null;
        }
    }
}
