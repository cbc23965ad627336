CREATE TABLE IF NOT EXISTS "buys" ("Id" serial PRIMARY KEY, "address" text, "contact" text, "div" text);
CREATE TABLE IF NOT EXISTS "newUsers" ("Id" serial PRIMARY KEY, "fname" text, "lname" text, "email" text, "pwd" text);
CREATE TABLE IF NOT EXISTS "products" ("Id" serial PRIMARY KEY, "Name" text, "Price" float8, "uid" text);
CREATE TABLE IF NOT EXISTS "users" ("username" text PRIMARY KEY, "pwd" text);
