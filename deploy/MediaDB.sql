-- The media database for PostgreSQL: the tables that MediaDB.ssdl names, and a few sample rows.
CREATE TABLE "Video" (
    "Id" serial PRIMARY KEY,
    "Title" text NOT NULL,
    "Url" text NOT NULL,
    "Actors" text,
    "Review" text NOT NULL,
    "Year" timestamp NOT NULL,
    "Datetime" timestamp NOT NULL,
    "image" text
);

CREATE TABLE "Comment" (
    "Id" serial PRIMARY KEY,
    "VideoId" integer NOT NULL REFERENCES "Video" ("Id"),
    "User" text NOT NULL,
    "Subject" text NOT NULL,
    "Content" text NOT NULL,
    "Datetime" timestamp NOT NULL
);

CREATE TABLE "Rating" (
    "Id" serial PRIMARY KEY,
    "VideoId" integer NOT NULL REFERENCES "Video" ("Id"),
    "User" text NOT NULL,
    "Rating" real NOT NULL,
    "Datetime" timestamp NOT NULL
);

INSERT INTO "Video" ("Title", "Url", "Actors", "Review", "Year", "Datetime", "image") VALUES
    ('Big Buck Bunny', 'https://example.org/videos/big-buck-bunny.mp4', 'Big Buck, Frank, Rinky, Gimera', 'A large rabbit gets even with three bullying rodents.', '2008-01-01', '2026-01-10 12:00', 'https://example.org/images/big-buck-bunny.jpg'),
    ('Sintel', 'https://example.org/videos/sintel.mp4', 'Halina Reijn, Thom Hoffman', 'A girl searches the world for her lost baby dragon.', '2010-01-01', '2026-01-11 12:00', 'https://example.org/images/sintel.jpg'),
    ('Elephants Dream', 'https://example.org/videos/elephants-dream.mp4', NULL, 'Two men wander a machine that seems to have a mind of its own.', '2006-01-01', '2026-01-12 12:00', NULL);

INSERT INTO "Comment" ("VideoId", "User", "Subject", "Content", "Datetime") VALUES
    (1, 'anna', 'Great fun', 'The bunny steals the show.', '2026-02-01 09:30'),
    (1, 'ben', 'Lovely colours', 'Worth watching twice.', '2026-02-02 18:15'),
    (2, 'carla', 'Sad ending', 'I did not expect that ending.', '2026-02-03 21:00');

INSERT INTO "Rating" ("VideoId", "User", "Rating", "Datetime") VALUES
    (1, 'anna', 5, '2026-02-01 09:31'),
    (1, 'ben', 4, '2026-02-02 18:16'),
    (2, 'carla', 3, '2026-02-03 21:01');
