using System;
using System.Collections.Generic;
using System.Data.Entity;
using System.Linq;
using System.Web;

using QuabeRio;
using QuabeRio.AppData;
using telvorio.Models;


// Calculation of teams. A team consists of one operator and multiple workers. One team can be reused.
namespace telvorio.Classes
{
    public class Team
    {

        // function for using in views: Team.WorkersList
        public static WorkersListModel WorkersList(EntitiesB db, int bench_id, int? sample_team_id)
        {
            WorkersListModel model = LoadWorkersList(db, bench_id);

            // Teams
            processing_team_c active_team = null;
            // With a given sample team its members are preselected; otherwise only the team of the
            // bench's most recent step is offered as last_team, without preselection.
            if (sample_team_id != null)
                active_team = db.processing_team_c.Single(m => m.id == sample_team_id);
            else
            {
                processing_step last_step = (from m in db.processing_step.Include(m => m.processing_team_c)
                                             where m.processing_work.processing_bench_id == bench_id
                                             orderby m.wr_created descending
                                             select m).FirstOrDefault();
                if (last_step != null)
                    model.last_team = last_step.processing_team_c;
            }

            if (active_team != null)
            {
                model.operator_id = active_team.user_id_operator;
                model.selected_workers =
                    db.processing_team_member_c.Where(m => m.processing_team_id == active_team.id)
                    .Include(m => m.wr_user1).Include(m => m.processing_role)
                    .ToList().Select(m => new TeamMember()
                    {
                        r_sort_nr = m.processing_role.sort_nr,
                        rid = m.processing_role_id,
                        rname = m.processing_role.name,
                        uid = m.user_id,
                        uname = m.wr_user1.name_system
                    }).ToList();

                processing_role operator_role = ProcessingTools.operator_role;
                // The operator goes first in the selected list with the operator role, matching
                // the role list in which the operator role is also first.
                model.selected_workers.Insert(0, new TeamMember()
                {
                    uid = model.operator_id,
                    rid = operator_role.id,
                    r_sort_nr = operator_role.sort_nr,
                    rname = operator_role.name

                });
            }
            // end team

            return model;
        }



        // creates a new team or find a existing team and update step.
        // @db - database session
        // @step - a processing_step object
        // @operator_id 
        // @team_members - list of TeamMember 
        public static processing_team_c UpdateTeam(EntitiesB db, processing_step step, int operator_id, List<TeamMember> team_members)
        {
            processing_team_c team = null;
            int? new_team_id = GetTeamId(db, operator_id, team_members);
            if (new_team_id == null)
            {
                // The old team is edited in place only when this step is its sole user; a team
                // shared with other steps stays untouched and a new one is created instead.
                bool allow_overwrite = step != null && step.id > 0 && AllowOverwrite(db, step);
                if (allow_overwrite)
                {
                    team = db.processing_team_c.Single(m => m.id == step.processing_team_id);
                    team.user_id_operator = operator_id;
                    ChangeTeamMemberRoles(db, team_members, team);
                }
                else
                {
                    team = AddTeamWithMembersAndRoles(db, operator_id, team_members);
                }
            }
            else
            {

                // A matching team already exists, so the step's previous team becomes orphaned if
                // no other step points to it, and is deleted with its members before the step
                // moves to the found team.
                if (step != null && step.id > 0 && step.processing_team_id != new_team_id)
                {

                    // check if this team can be deleted
                    bool allow_overwrite = AllowOverwrite(db, step);
                    if (allow_overwrite)
                    {
                        // delete old team
                        processing_team_c old_team = db.processing_team_c.Find(step.processing_team_id);
                        // Members are removed explicitly before the team, so no member row is left
                        // pointing at a deleted team.
                        old_team.processing_team_member_c.ToList().ForEach(m => db.processing_team_member_c.Remove(m));
                        db.processing_team_c.Remove(old_team);
                    }
                }
                // update step
                team = db.processing_team_c.Find(new_team_id);
            }
            // Every path ends here with a non-null team, whether reused, edited or newly added.
            team.CacheCalculate(db);
            return team;
        }



        /// <summary>
        /// Returns true when the step's current team is referenced by no other step.
        /// </summary>
        private static bool AllowOverwrite(EntitiesB db, processing_step step)
        {
            // find other steps that are linked to this team
            int links = db.processing_step.Where(m => m.id != step.id && m.processing_team_id == step.processing_team_id).Count();
            // Zero means no other step shares the team, so changing or deleting it affects this
            // step alone.
            return links == 0;
        }


        // member of team can be edited for on old team.
        public static void ChangeTeamMemberRoles(EntitiesB db, List<TeamMember> selected_team_members, processing_team_c team)
        {
            List<processing_team_member_c> saved_team = team.processing_team_member_c.ToList(); // all team members of team

            // 1 delete members that where removed
            foreach (var tm in saved_team)
            {
                // A member is kept only if the same user with the same role is still selected; a
                // role change counts as removal plus addition.
                bool contains_member = selected_team_members.Exists(m => m.uid == tm.user_id && m.rid == tm.processing_role_id);
                if (!contains_member)
                {
                    db.processing_team_member_c.Remove(tm);
                }
            }

            // 2 add new members
            foreach (var tm in selected_team_members)
            {
                bool contains_member = saved_team.Exists(m => m.user_id == tm.uid && m.processing_role_id == tm.rid);
                if (!contains_member)
                {
                    processing_team_member_c new_member = new processing_team_member_c() { user_id = tm.uid, processing_role_id = tm.rid };
                    team.processing_team_member_c.Add(new_member);
                }
            }
        }


        // create a new team with team members. return team
        public static processing_team_c AddTeamWithMembersAndRoles(EntitiesB db, int operator_id, List<TeamMember> selected_team_members)
        {
            processing_team_c team = new processing_team_c() { user_id_operator = operator_id };

            foreach (var tm in selected_team_members)
            {
                // Members reference the team object, so Entity Framework inserts the team first
                // and fills in the foreign key on save.
                processing_team_member_c member = new processing_team_member_c() { user_id = tm.uid, processing_role_id = tm.rid, processing_team_c = team };
                db.processing_team_member_c.Add(member);
            }
            // Team numbers continue after the highest existing number; with no teams yet the first
            // number is 1, assuming Coalesce turns the null max into zero.
            team.number = db.processing_team_c.Max(m => (int?)m.number).Coalesce() + 1;
            db.processing_team_c.Add(team);

            return team;
        }


        // save a list of {team_member, part_percent} to db that is given as hands-parameter. If hands-list contains new team members they are added to db.
        // removed members are marked as deleted.
        // @db            - database session
        // @db_step       - a processing_step object
        // @operator_id   - user_id of the responsible worker at bench
        // @hands         - list of worker(user_id, part_percent)
        public static processing_team_c SaveHands(EntitiesB db, processing_step db_step, int operator_id, List<processing_hand> hands)
        {
            SaveHandsDB(db, db_step, operator_id, hands);
            return CreateTeamCache(db, db_step, operator_id);
        }


        // Return all workers to a select list for html-dropdown
        public static List<BenchUser> SelectWorkers(EntitiesB db, int? bench_id)
        {
            IQueryable<wr_user> query = (from m in db.user_options where m.role_worker from u in m.wr_user_profile.wr_user select u).Where(m => !m.archived);
            return
                (from m in query
                 select new BenchUser
                 {
                     id = m.id,
                     name = m.fullname ?? m.name,
                     on_bench = bench_id.HasValue ? m.processing_bench_user.Any(n => n.processing_bench_id == bench_id) : false
                 }).ToList().OrderBy(m => m.name).ToList();
        }


        // Return all roles to a select list for html-dropdown
        public static List<processing_role> SelectRoles(EntitiesB db, int bench_id)
        {
            return (from fr in db.processing_bench_role.Include(m => m.processing_role)
                    where fr.processing_bench_id == bench_id && !fr.archived && !fr.processing_role.archived
                    orderby fr.processing_role.sort_nr descending, fr.processing_role.name
                    select fr.processing_role).ToList();
        }

        // Save selected operator and team members.
        private static void SaveHandsDB(EntitiesB db, processing_step db_step, int operator_id, List<processing_hand> hands)
        {
            // An operator id of zero means none was chosen, and saving is refused.
            if (operator_id == 0)
                throw new Exception("Woodpecker: The bench operator must be selected!");

            if (hands == null)
                hands = new List<processing_hand>();

            // The bench operator is taken out of the worker team in step edit, and added when saving.
            db_step.user_id_operator = operator_id;

            List<processing_hand> hands_in_db = db.processing_hand.Where(m => m.step_id == db_step.id).ToList();
            foreach (var changed_hand in hands)
            {
                // Rows with user or role still on the "Choose" placeholder are skipped, so they
                // are neither saved nor deleted.
                if (changed_hand.user_id <= 0 || changed_hand.role_id <= 0)  // continue if user "-1: Choose", or role "-1: Choose" is selected
                    continue;

                processing_hand saved_hand = null;
                if (changed_hand.id == 0)
                {
                    // new hand
                    saved_hand = new processing_hand();
                    db_step.processing_hand.Add(saved_hand);
                }
                else
                {
                    // existing hand
                    saved_hand = hands_in_db.Single(m => m.id == changed_hand.id);
                }
                saved_hand.user_id = changed_hand.user_id;
                saved_hand.role_id = changed_hand.role_id;
                saved_hand.part_percent = changed_hand.part_percent;
                saved_hand.hours_s2 = changed_hand.hours_s2;
                saved_hand.hours_only = changed_hand.hours_only;
                saved_hand.hours_description = changed_hand.hours_description;

                // Values are copied before the delete flag is checked, so a deleted hand still
                // receives the posted values before removal.
                if (changed_hand.delete) // delete
                {
                    db.Entry(saved_hand).State = EntityState.Deleted;
                }
            }
        }


        private static processing_team_c CreateTeamCache(EntitiesB db, processing_step db_step, int operator_id)
        {
            // update team
            List<TeamMember> new_team_members = new List<TeamMember>();
            foreach (var item in db_step.processing_hand)
            {
                // Hours-only and deleted hands are excluded, so the team reflects only hands that
                // did a share of the work step.
                if (!item.hours_only && !item.delete)
                {
                    new_team_members.Add(new TeamMember() { uid = item.user_id, rid = item.role_id });
                }
            }
            return UpdateTeam(db, db_step, operator_id, new_team_members);
        }


        // update the hands of the step from the team members.
        public static void ReverseTeamCache(EntitiesB db, processing_step step, int operator_id, List<TeamMember> members)
        {
            List<processing_hand> hands = step.processing_hand.ToList();

            // 1. remove members that have been deleted
            foreach (var h in hands)
            {
                // Hours-only hands are never removed here, since they are not part of the team.
                if (h.hours_only)
                    continue;

                int found_id = 0;    
                foreach (var m in members)
                {
                    if (h.user_id == m.uid && h.role_id == m.rid)
                    {
                        found_id = h.id;
                        break;
                    }
                }
                if (found_id == 0) // remove
                {
                    db.Entry(h).State = EntityState.Deleted;
                }
            }

            // 2. add new members (which are not in hand)
            foreach (var m in members)
            {
                // The operator is kept on the step itself, not as a hand, so the operator role is
                // never added as a hand.
                if (m.rid == ProcessingTools.operator_role.id)
                    continue;   // the operator is saved as step in the step-table

                int found_id = 0;
                // Scans the live collection, so a hand added earlier in this loop prevents a
                // duplicate for the same user and role.
                foreach (var h in step.processing_hand)
                {
                    if (h.user_id == m.uid && h.role_id == m.rid)
                    {
                        found_id = h.id;
                        break;
                    }
                }
                if (found_id == 0) // add as hand
                {
                    step.processing_hand.Add(new processing_hand() { user_id = m.uid, role_id = m.rid });
                }
            }
        }



        // search database for existing team. If null is returned then a new team must be created. With an empty team_members list a team without members is searched.
        private static int? GetTeamId(EntitiesB db, int operator_id, List<TeamMember> team_members)
        {
            int? retVal = null;

            // 1. find team
            if (team_members.Count == 0)
            {
                // SingleOrDefault throws if the operator has more than one team without members.
                processing_team_c team = db.processing_team_c.Where(m => m.user_id_operator == operator_id && m.processing_team_member_c.Count == 0).SingleOrDefault();
                if(team != null)
                    retVal = team.id;
            }
            else
            {
                // 1.1 search all teams of the operator with their team members.
                Dictionary<int, List<processing_team_member_c>> teams =
                        (from m in db.processing_team_member_c
                         where m.processing_team_c.user_id_operator == operator_id
                         group m by m.processing_team_id into grp
                         select grp).ToDictionary(m => m.Key, m => m.ToList());

                // 1.2 find team with equal member count where it is not possible to find any team-member that is not equal
                foreach (var item in teams)
                {
                    if (item.Value.Count == team_members.Count)
                    {
                        foreach (var team_member in team_members)
                        {
                            // A stored member must match exactly once on both user and role; with
                            // equal counts this means the two member sets are the same, e.g.
                            // {(5,2),(7,3)} matches only a team holding exactly those two pairs.
                            if (item.Value.Count(m => m.user_id == team_member.uid && m.processing_role_id == team_member.rid) == 1)
                            {
                                retVal = item.Key;  // team is found
                            }
                            else
                            {
                                // One missing pair rejects the whole team and resets the result,
                                // so a partial match never leaks out as a found team.
                                retVal = null;  // return null. no team found.
                                break;
                            }
                        }
                        if (retVal != null)
                            break;  // team is found
                    }
                }
            }

            return retVal;
        }

        private static WorkersListModel LoadWorkersList(EntitiesB db, int bench_id)
        {
            WorkersListModel model = new WorkersListModel();

            model.work = null;

            // all workers and roles
            model.workers = Team.SelectWorkers(db, bench_id);
            var roles = Team.SelectRoles(db, bench_id);

            var roles_nm = (from m in roles select new { id = m.id, name = m.name, sort_nr = m.sort_nr, operator_role = false }).ToList();

            processing_role operator_role = ProcessingTools.operator_role;

            // The operator role is not a bench role, so it is prepended and flagged so the view
            // can tell it apart.
            roles_nm.Insert(0, new { id = operator_role.id, name = operator_role.name, sort_nr = operator_role.sort_nr, operator_role = true });
            model.roles_count = roles_nm.Count;
            model.roles = Newtonsoft.Json.JsonConvert.SerializeObject(roles_nm);
            // end roles

            // other
            model.bookingID = null;
            model.bench_id = bench_id;

            return model;
        }

        public static List<TeamMember> DeserializeTeamMembers(string team_string)
        {
            List<TeamMember> retVal = null;
            if (!string.IsNullOrEmpty(team_string))
                retVal = (Newtonsoft.Json.JsonConvert.DeserializeObject<List<TeamMember>>(team_string));

            // An empty or null string, or JSON null, yields an empty list, never null.
            retVal = retVal == null ? new List<TeamMember>() : retVal;
            return retVal;
        }

        public static void LinkWorkersToBenches(EntitiesB db, int workID, int? operatorID, string teamString)
        {
            int benchID = db.processing_work.Find(workID).processing_bench_id;

            List<int> userIDs = new List<int>();
            if (operatorID != null)
            {
                userIDs.Add((int)operatorID);
            }
            foreach (var member in DeserializeTeamMembers(teamString))
            {
                userIDs.Add(member.uid);
            }

            foreach (var userID in userIDs)
            {
                // Only missing bench links are added, so repeated or already linked users do not
                // create duplicate rows.
                var processing_bench_user = db.processing_bench_user.Where(m => m.processing_bench_id == benchID && m.user_id == userID).FirstOrDefault();
                if (processing_bench_user == null)
                {
                    db.processing_bench_user.Add(new processing_bench_user { processing_bench_id = benchID, user_id = userID });
                }
            }
        }
    }

}
