-- The stored procedures that jalbeLiaTexasEntities calls, over the tables of the generated script
-- (src/obj/Model/jalbeLiaTexas.sql). SQL Server 2008 and later. Each returns the columns of its
-- Get..._Result class, by name.
CREATE PROCEDURE dbo.GetCourses @SchoolId int AS
SELECT c.CourseId, c.Name, c.IsAdvanced, c.Description
FROM dbo.Courses c
WHERE c.CourseId IN (SELECT sc.CourseId FROM dbo.SchoolCourses sc
    JOIN dbo.SchoolCourseSchools s ON s.SchoolCourse_SchoolCourseId = sc.SchoolCourseId
    WHERE s.School_SchoolId = @SchoolId)
GO

CREATE PROCEDURE dbo.GetChildCourses @SchoolId int, @ParentCourseId int AS
SELECT c.CourseId, c.Name, c.IsAdvanced, c.Description
FROM dbo.Courses c
JOIN dbo.CourseChildCourses cc ON cc.ChildCourseId = c.CourseId
WHERE cc.ParentCourseId = @ParentCourseId
  AND c.CourseId IN (SELECT sc.CourseId FROM dbo.SchoolCourses sc
    JOIN dbo.SchoolCourseSchools s ON s.SchoolCourse_SchoolCourseId = sc.SchoolCourseId
    WHERE s.School_SchoolId = @SchoolId)
GO

-- Each school course at each school that offers it, once for each of its content categories.
CREATE VIEW dbo.SchoolCourseOfferings AS
SELECT s.School_SchoolId AS SchoolId, sc.SchoolCourseId, sc.GraduationReq,
    cat.CoreContentCategory_CoreContentCategoryId AS CoreContentCategoryId, c.CourseId, c.Name, c.IsAdvanced, c.Description
FROM dbo.SchoolCourses sc
JOIN dbo.SchoolCourseSchools s ON s.SchoolCourse_SchoolCourseId = sc.SchoolCourseId
JOIN dbo.SchoolCourseContentCategories cat ON cat.SchoolCourse_SchoolCourseId = sc.SchoolCourseId
JOIN dbo.Courses c ON c.CourseId = sc.CourseId
GO

-- A row per child course; ChildCourseCourseId is null for a course with none.
CREATE PROCEDURE dbo.GetContentCourses @SchoolId int, @CoreContentCategoryId int AS
SELECT DISTINCT o.CourseId, o.Name, o.CoreContentCategoryId AS corecontentcategoryid, o.Description, cc.ChildCourseId AS ChildCourseCourseId
FROM dbo.SchoolCourseOfferings o
LEFT JOIN dbo.CourseChildCourses cc ON cc.ParentCourseId = o.CourseId
WHERE o.SchoolId = @SchoolId AND o.CoreContentCategoryId = @CoreContentCategoryId
GO

-- As GetContentCourses; @Grades is a comma-separated list of GradeId, null for any grade.
CREATE PROCEDURE dbo.GetCoursesForScheduleWizard @SchoolId int, @CoreContentCategoryId int, @Grades nvarchar(max),
    @ExcludePrereqs bit, @OnlyAdvancedCourses bit AS
SELECT DISTINCT o.CoreContentCategoryId, o.CourseId, o.Name, o.IsAdvanced, o.Description, cc.ChildCourseId AS ChildCourseCourseId
FROM dbo.SchoolCourseOfferings o
LEFT JOIN dbo.CourseChildCourses cc ON cc.ParentCourseId = o.CourseId
WHERE o.SchoolId = @SchoolId AND o.CoreContentCategoryId = @CoreContentCategoryId
  AND (@Grades IS NULL OR EXISTS (SELECT 1 FROM dbo.SchoolCourseGrades g
    WHERE g.SchoolCourse_SchoolCourseId = o.SchoolCourseId
      AND ',' + REPLACE(@Grades, ' ', '') + ',' LIKE '%,' + CAST(g.Grade_GradeId AS nvarchar(11)) + ',%'))
  AND (ISNULL(@ExcludePrereqs, 0) = 0
    OR (NOT EXISTS (SELECT 1 FROM dbo.SchoolCoursePrereqs p WHERE p.SchoolCourse_SchoolCourseId = o.SchoolCourseId)
      AND NOT EXISTS (SELECT 1 FROM dbo.SchoolCoursePrereqContentCategories p WHERE p.SchoolCourse_SchoolCourseId = o.SchoolCourseId)))
  AND (ISNULL(@OnlyAdvancedCourses, 0) = 0 OR o.IsAdvanced = 1)
GO

-- The school's courses that count toward the endorsement, and toward a rule of the option when one is given.
CREATE PROCEDURE dbo.GetSchoolCourses @SchoolId int, @EndorsementId int, @EndorsementOptionId int AS
SELECT DISTINCT c.CourseId, c.Name, c.IsAdvanced, c.Description, s.School_SchoolId AS schoolid
FROM dbo.SchoolCourses sc
JOIN dbo.SchoolCourseSchools s ON s.SchoolCourse_SchoolCourseId = sc.SchoolCourseId
JOIN dbo.EndorsementSchoolCourses e ON e.SchoolCourse_SchoolCourseId = sc.SchoolCourseId
JOIN dbo.Courses c ON c.CourseId = sc.CourseId
WHERE s.School_SchoolId = @SchoolId AND e.Endorsement_EndorsementId = @EndorsementId
  AND (@EndorsementOptionId IS NULL OR EXISTS (SELECT 1 FROM dbo.EndorsementOptionRuleSchoolCourses r
    JOIN dbo.EndorsementOptionRules er ON er.EndorsementOptionRulesId = r.EndorsementOptionRule_EndorsementOptionRulesId
    WHERE r.SchoolCourse_SchoolCourseId = sc.SchoolCourseId AND er.EndorsementOptionId = @EndorsementOptionId))
GO

-- The district's own description of a course where it gives one, else the course's.
CREATE PROCEDURE dbo.GetEndorsementGraduationRequirements @EndorsementId int, @DistrictId int, @CoreContentCategory int AS
SELECT r.CoreContentCategoryId AS CoreContentCategory, c.CourseId, c.Name, c.IsAdvanced,
    ISNULL(dc.Description, c.Description) AS Description, cat.Name AS GraduationRequirement
FROM dbo.EndorsementGraduationRequirements r
JOIN dbo.Courses c ON c.CourseId = r.CourseId
JOIN dbo.CoreContentCategories cat ON cat.CoreContentCategoryId = r.CoreContentCategoryId
LEFT JOIN dbo.DistrictCourses dc ON dc.CourseId = c.CourseId AND dc.DistrictId = @DistrictId
WHERE r.EndorsementId = @EndorsementId AND (@CoreContentCategory IS NULL OR r.CoreContentCategoryId = @CoreContentCategory)
GO

-- A row for each content category of each school course that is a graduation requirement.
CREATE PROCEDURE dbo.GetGradRequirementsForWizard @SchoolId int AS
SELECT DISTINCT CoreContentCategoryId, CourseId, Name, IsAdvanced
FROM dbo.SchoolCourseOfferings
WHERE SchoolId = @SchoolId AND GraduationReq = 1
GO
